/*
 * Handles the writes for the two child levels of the dteemitidos form: level 68 holds the item
 * lines in DTESiiDetalle, and level 25 holds the reference rows in DTESiiReferencia. Both levels
 * follow the same chain. An empty hook runs, then the field rules, then an optimistic-concurrency
 * check against the Z snapshot of old values, more hooks, one numbered cursor on pr_default, a
 * smart-cache mark, and finally an EndLevel step that closes cursors. The shared AnyError flag
 * gates every step after the first failure. Gx_mode (INS, UPD, DLT, DSP) picks branches and is
 * switched and restored around some calls. Scan methods walk the child rows of the header key, and
 * the grid helpers name per-row controls.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Mail;
using System.Web.UI;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Updates the current item row. The field rules run first. The UPDATE on cursor 27 runs only
      /// if the row is modified or dirty and AnyError is still 0 after each hook. Nullable columns
      /// are passed as null-flag/value pairs, with the five-part key (country, TipoDTE, Folio,
      /// NmbOrden, NmbItem) last. On success the row is reread by key, so the A fields match what
      /// was stored.
      /// </summary>
      protected void Update1368( )
      {
         BeforeValidate1368( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1368( ) ;
         }
         // An unchanged row issues no UPDATE and no concurrency check.
         // CloseExtendedTableCursors1368 still runs at the end.
         if ( ( nIsMod_68 != 0 ) || ( nIsDirty_68 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1368( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1368( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1368( ) ;
                     if ( AnyError == 0 )
                     {
                        pr_default.execute(27, new Object[] {n56MontoItem, A56MontoItem, n49DscItem, A49DscItem, n821DscItemAdic, A821DscItemAdic, n50IndExe, A50IndExe, n51QtyItem, A51QtyItem, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, n54DescuentoPct, A54DescuentoPct, n55DescuentoMonto, A55DescuentoMonto, A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
                        pr_default.close(27);
                        // The table is marked as updated before the status is checked, so the mark
                        // is set even when the row turned out to be locked.
                        dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
                        // Status 103 is treated as a lock conflict. It adds a RecordIsLocked
                        // message and sets AnyError, which skips the reread below.
                        if ( (pr_default.getStatus(27) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"DTESiiDetalle"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // DeferredUpdate1368 is empty, so AnyError at this point reflects only the
                        // lock check.
                        DeferredUpdate1368( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              /* Start of After( update) rules */
                              /* Do not execute trigger code having empty implementation. */
                              /* End of After( update) rules */
                              getByPrimaryKey1368( ) ;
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
               // Runs whenever the concurrency step was reached, success or failure. It closes
               // cursor 2 outside insert mode and clears the pending location on error.
               EndLevel1368( ) ;
            }
         }
         CloseExtendedTableCursors1368( ) ;
      }

      protected void DeferredUpdate1368( )
      {
      }

      /// <summary>
      /// Deletes the current item row. Gx_mode is set to DLT first, so OnDeleteControls1368 takes
      /// its delete branch and subtracts the old amount from the total. The steps run in order:
      /// hook, concurrency check, total recalculation, hooks, then the DELETE on cursor 28 by the
      /// full five-part key.
      /// </summary>
      protected void Delete1368( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1368( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1368( ) ;
         }
         if ( AnyError == 0 )
         {
            // Must run before the DELETE, while O56MontoItem still holds the stored amount of the
            // row being removed.
            OnDeleteControls1368( ) ;
            AfterConfirm1368( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1368( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(28, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
                  pr_default.close(28);
                  dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* Do not execute trigger code having empty implementation. */
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // EndLevel1368 runs under DLT. Gx_mode is then set back to the value saved in sMode68 and
         // sent to the client again.
         sMode68 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1368( ) ;
         Gx_mode = sMode68;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Keeps the header totals in step with the line being written. A139TotalDetalle is rebuilt
      /// from the old total O139TotalDetalle and the new and old line amounts. Inserting 2500 on a
      /// total of 10000 gives 12500. Updating a 2500 line to 3000 gives 10000 + 3000 - 2500 =
      /// 10500. Deleting a 2500 line gives 7500. Each result is cast to long and sent to the client
      /// as an unsigned string of up to 18 digits.
      /// </summary>
      protected void OnDeleteControls1368( )
      {
         standaloneModal1368( ) ;
         if ( AnyError == 0 )
         {
            if ( IsIns( )  )
            {
               A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem);
               n139TotalDetalle = false;
               AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            }
            else
            {
               if ( IsUpd( )  )
               {
                  A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem-O56MontoItem);
                  n139TotalDetalle = false;
                  AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
               }
               else
               {
                  if ( IsDlt( )  )
                  {
                     A139TotalDetalle = (long)(O139TotalDetalle-O56MontoItem);
                     n139TotalDetalle = false;
                     AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                  }
               }
            }
            // For TipoDTE 33 on insert or update, MntTotal is TotalDetalle plus MntNeto times
            // 0.19, rounded to 0 decimals. With TotalDetalle 10500 and MntNeto 10000 that is 10500
            // + 1900 = 12400. The factor uses MntNeto, not the new detail total.
            if ( ( A14TipoDTE == 33 ) && ( IsUpd( ) || IsIns( ) ) )
            {
               A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( A43MntNeto*(0.19m), 0));
               n47MntTotal = false;
               AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            }
            else
            {
               // Other document types copy TotalDetalle into MntTotal unchanged. In delete mode
               // neither branch runs, so MntTotal keeps its previous value.
               if ( ( A14TipoDTE != 33 ) && ( IsUpd( ) || IsIns( ) ) )
               {
                  A47MntTotal = A139TotalDetalle;
                  n47MntTotal = false;
                  AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
               }
            }
         }
      }

      /// <summary>
      /// Closes cursor 2 except in insert mode. After any error it resets context.wjLoc to empty
      /// and nUserReturn to 0.
      /// </summary>
      protected void EndLevel1368( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         // This runs after the write, so a failed write leaves no pending navigation target set by
         // earlier code.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 29 over the item rows of one header (country, TipoDTE, Folio) and loads the
      /// first row's key parts, NmbOrden and NmbItem. RcdFound68 is 1 when a row was read and 0
      /// when status 101 signals no row. The cursor stays open until ScanEnd1368 closes it.
      /// </summary>
      public void ScanStart1368( )
      {
         /* Using cursor T001335 */
         pr_default.execute(29, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         RcdFound68 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound68 = 1;
            A584NmbOrden = T001335_A584NmbOrden[0];
            A48NmbItem = T001335_A48NmbItem[0];
         }
         /* Load Subfile Variables Before Next functions */
      }
      /// <summary>
      /// Advances the same cursor. RcdFound68 is cleared first, so at the end of data it becomes 0
      /// and the A key fields keep the last row's values.
      /// </summary>
      protected void ScanNext1368( )
      {
         /* Scan next routine */
         pr_default.readNext(29);
         RcdFound68 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound68 = 1;
            A584NmbOrden = T001335_A584NmbOrden[0];
            A48NmbItem = T001335_A48NmbItem[0];
         }
      }
      protected void ScanEnd1368( )
      {
         pr_default.close(29);
      }

      /// <summary>
      /// Empty hook. The insert, update and delete chains test AnyError right after it, so code
      /// placed here can stop the write by setting AnyError.
      /// </summary>
      protected void AfterConfirm1368( )
      {
      }

      protected void BeforeInsert1368( )
      {
      }

      protected void BeforeUpdate1368( )
      {
      }

      protected void BeforeDelete1368( )
      {
      }

      protected void BeforeComplete1368( )
      {
      }

      protected void BeforeValidate1368( )
      {
      }

      /// <summary>
      /// Turns off editing for all nine item fields. The reference level does the same with its own
      /// fields in display or delete mode.
      /// </summary>
      protected void DisableAttributes1368( )
      {
         edtNmbOrden_Enabled = 0;
         edtNmbItem_Enabled = 0;
         edtDscItem_Enabled = 0;
         edtDscItemAdic_Enabled = 0;
         edtQtyItem_Enabled = 0;
         edtPrcItem_Enabled = 0;
         edtDescuentoPct_Enabled = 0;
         edtDescuentoMonto_Enabled = 0;
         edtMontoItem_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1368( )
      {
      }

      /// <summary>
      /// Fills the Z snapshot that CheckOptimisticConcurrency1325 compares against. For 44 or 0,
      /// the three non-key fields are copied from the cursor-1 buffer (T00133) when not inserting,
      /// and from the current A values when inserting. For -44, every field, keys included, is
      /// copied from the A values just loaded by Load1325.
      /// </summary>
      protected void ZM1325( short GX_JID )
      {
         if ( ( GX_JID == 44 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z63FchRef = T00133_A63FchRef[0];
               Z64CodRef = T00133_A64CodRef[0];
               Z65RazonRef = T00133_A65RazonRef[0];
            }
            else
            {
               Z63FchRef = A63FchRef;
               Z64CodRef = A64CodRef;
               Z65RazonRef = A65RazonRef;
            }
         }
         // Called from Load1325 after the A fields were filled from cursor 30, so the snapshot
         // equals the stored row.
         if ( GX_JID == -44 )
         {
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            Z61TpoDocRef = A61TpoDocRef;
            Z62FolioRef = A62FolioRef;
            Z63FchRef = A63FchRef;
            Z64CodRef = A64CodRef;
            Z65RazonRef = A65RazonRef;
            Z1tbCountry = A1tbCountry;
         }
      }

      /// <summary>
      /// Rebuilds the TpoDocRef dynamic list for the country in AV21tbCountry.
      /// </summary>
      protected void standaloneNotModal1325( )
      {
         GXATPODOCREF_html1325(AV21tbCountry) ;
      }

      /// <summary>
      /// TpoDocRef and FolioRef are part of the row key. They are editable only in INS mode and
      /// disabled in UPD, DLT and DSP.
      /// </summary>
      protected void standaloneModal1325( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            dynTpoDocRef.Enabled = 0;
         }
         else
         {
            dynTpoDocRef.Enabled = 1;
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtFolioRef_Enabled = 0;
         }
         else
         {
            edtFolioRef_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one reference row by its five-part key through cursor 30. When the row exists, it
      /// copies FchRef, CodRef and RazonRef with their null flags and takes the full snapshot.
      /// RcdFound25 is set to 1 only on a hit and left unchanged on a miss.
      /// </summary>
      protected void Load1325( )
      {
         /* Using cursor T001336 */
         pr_default.execute(30, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound25 = 1;
            A63FchRef = T001336_A63FchRef[0];
            n63FchRef = T001336_n63FchRef[0];
            A64CodRef = T001336_A64CodRef[0];
            n64CodRef = T001336_n64CodRef[0];
            A65RazonRef = T001336_A65RazonRef[0];
            n65RazonRef = T001336_n65RazonRef[0];
            // The snapshot is taken after the fields were filled, so later concurrency checks
            // compare against these loaded values.
            ZM1325( -44) ;
         }
         pr_default.close(30);
         OnLoadActions1325( ) ;
      }

      protected void OnLoadActions1325( )
      {
      }

      /// <summary>
      /// Field rules for a reference row. It resets nIsDirty_25, sets Gx_BScreen to 1 and sends it
      /// to the client, and reapplies the key-field enablement. Each rule that fails adds a message
      /// tied to the grid row's control name, built from sGXsfl_275_idx, sets AnyError and moves
      /// focus to the field.
      /// </summary>
      protected void CheckExtendedTable1325( )
      {
         nIsDirty_25 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1325( ) ;
         // The row passes when CodRef is 2 or the user profile is not 3. So a profile-3 user
         // saving CodRef 1 gets the error, and any other profile may use any CodRef.
         if ( ! ( ( A64CodRef == 2 ) || ( AV17UsrPerfil != 3 ) ) )
         {
            GXCCtl = "CODREF_" + sGXsfl_275_idx;
            GX_msglist.addItem("ERROR: Solo Corrige Texto", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = cmbCodRef_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // FchRef must be on or after 1753-01-01, comparing dates only. An empty date,
         // DateTime.MinValue, is also accepted.
         if ( ! ( ( DateTimeUtil.ResetTime( A63FchRef ) >= DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1753, 1, 1) ) ) || (DateTime.MinValue==A63FchRef) ) )
         {
            GXCCtl = "FCHREF_" + sGXsfl_275_idx;
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFchRef_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1325( )
      {
      }

      protected void enableDisable1325( )
      {
      }

      /// <summary>
      /// Tests only whether a reference row with the five-part key exists, using cursor 31. It sets
      /// RcdFound25 to 1 or 0 and loads no fields.
      /// </summary>
      protected void GetKey1325( )
      {
         /* Using cursor T001337 */
         pr_default.execute(31, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound25 = 1;
         }
         else
         {
            RcdFound25 = 0;
         }
         pr_default.close(31);
      }

      /// <summary>
      /// Loads the reference row for the current key through cursor 1 and sets RcdFound25. On a
      /// miss, the non-key fields are reset and the key-field enablement is applied under DSP. In
      /// DSP or DLT mode every field is disabled afterwards. Cursor 1 is closed at the end in all
      /// cases.
      /// </summary>
      protected void getByPrimaryKey1325( )
      {
         /* Using cursor T00133 */
         pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
         // A hit also requires the returned TipoDTE and Folio to equal the current ones, not just
         // a non-101 status.
         if ( (pr_default.getStatus(1) != 101) && ( T00133_A14TipoDTE[0] == A14TipoDTE ) && ( T00133_A15Folio[0] == A15Folio ) )
         {
            // The snapshot is taken before InitializeNonKey1325 clears the A fields. Outside
            // insert it reads from the cursor buffer, so the old values are kept.
            ZM1325( 44) ;
            RcdFound25 = 1;
            InitializeNonKey1325( ) ;
            A61TpoDocRef = T00133_A61TpoDocRef[0];
            A62FolioRef = T00133_A62FolioRef[0];
            A63FchRef = T00133_A63FchRef[0];
            n63FchRef = T00133_n63FchRef[0];
            A64CodRef = T00133_A64CodRef[0];
            n64CodRef = T00133_n64CodRef[0];
            A65RazonRef = T00133_A65RazonRef[0];
            n65RazonRef = T00133_n65RazonRef[0];
            Z1tbCountry = A1tbCountry;
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            Z61TpoDocRef = A61TpoDocRef;
            Z62FolioRef = A62FolioRef;
            sMode25 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1325( ) ;
            Gx_mode = sMode25;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound25 = 0;
            InitializeNonKey1325( ) ;
            sMode25 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1325( ) ;
            Gx_mode = sMode25;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // This test uses the mode restored from sMode25, not the temporary DSP.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1325( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise it rereads the row through cursor 0, which EndLevel1325
      /// closes later. Status 103 reports a lock. A missing row (status 101) or a change in FchRef
      /// (date only), CodRef or RazonRef against the Z snapshot reports RecordWasChanged, and each
      /// differing field is logged with its old and current values. Key fields are not compared.
      /// </summary>
      protected void CheckOptimisticConcurrency1325( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00132 */
            pr_default.execute(0, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"DTESiiReferencia"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The log blocks below each repeat one comparison from this condition. A missing
               // row alone matches none of them, so it produces only the message.
               if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z63FchRef ) != DateTimeUtil.ResetTime ( T00132_A63FchRef[0] ) ) || ( Z64CodRef != T00132_A64CodRef[0] ) || ( StringUtil.StrCmp(Z65RazonRef, T00132_A65RazonRef[0]) != 0 ) )
               {
                  if ( DateTimeUtil.ResetTime ( Z63FchRef ) != DateTimeUtil.ResetTime ( T00132_A63FchRef[0] ) )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]"+"FchRef");
                     GXUtil.WriteLogRaw("Old: ",Z63FchRef);
                     GXUtil.WriteLogRaw("Current: ",T00132_A63FchRef[0]);
                  }
                  if ( Z64CodRef != T00132_A64CodRef[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]"+"CodRef");
                     GXUtil.WriteLogRaw("Old: ",Z64CodRef);
                     GXUtil.WriteLogRaw("Current: ",T00132_A64CodRef[0]);
                  }
                  if ( StringUtil.StrCmp(Z65RazonRef, T00132_A65RazonRef[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]"+"RazonRef");
                     GXUtil.WriteLogRaw("Old: ",Z65RazonRef);
                     GXUtil.WriteLogRaw("Current: ",T00132_A65RazonRef[0]);
                  }
                  GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"DTESiiReferencia"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts a reference row. After the field rules, ZM1325(0) snapshots the current A values,
      /// because in insert mode the snapshot takes its else branch. The concurrency check does
      /// nothing while IsIns is true. Cursor 32 receives the key plus null-flag/value pairs, and
      /// the country is passed last.
      /// </summary>
      protected void Insert1325( )
      {
         BeforeValidate1325( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1325( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs after the field rules pass, so the snapshot holds the values about to be
            // written.
            ZM1325( 0) ;
            CheckOptimisticConcurrency1325( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1325( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1325( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001338 */
                     pr_default.execute(32, new Object[] {A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef, n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef, A1tbCountry});
                     pr_default.close(32);
                     dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(32) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        /* Do not execute trigger code having empty implementation. */
                        /* End of After( insert) rules */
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
               // Reached only when the concurrency check set AnyError. The stored row is then
               // reloaded instead of inserting.
               Load1325( ) ;
            }
            EndLevel1325( ) ;
         }
         CloseExtendedTableCursors1325( ) ;
      }

      /// <summary>
      /// Same chain as Update1368, for a reference row. Cursor 33 writes the three nullable
      /// columns, keyed by the five-part key. After success the row is reread with
      /// getByPrimaryKey1325.
      /// </summary>
      protected void Update1325( )
      {
         BeforeValidate1325( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1325( ) ;
         }
         // When CheckExtendedTable1325 ran, it has just reset nIsDirty_25 to 0. In that case
         // whether the write happens depends on nIsMod_25.
         if ( ( nIsMod_25 != 0 ) || ( nIsDirty_25 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1325( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1325( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1325( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T001339 */
                        pr_default.execute(33, new Object[] {n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef, A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
                        pr_default.close(33);
                        dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
                        // Status 103 is treated as a lock conflict, as on the item level.
                        if ( (pr_default.getStatus(33) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"DTESiiReferencia"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1325( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              /* Start of After( update) rules */
                              /* Do not execute trigger code having empty implementation. */
                              /* End of After( update) rules */
                              getByPrimaryKey1325( ) ;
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
               EndLevel1325( ) ;
            }
         }
         CloseExtendedTableCursors1325( ) ;
      }

      protected void DeferredUpdate1325( )
      {
      }

      /// <summary>
      /// Deletes a reference row with cursor 34 by the five-part key, after the concurrency check
      /// and hooks. Unlike the item level, no totals are touched. Gx_mode is held at DLT for
      /// EndLevel1325 and then restored from sMode25.
      /// </summary>
      protected void Delete1325( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1325( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1325( ) ;
         }
         if ( AnyError == 0 )
         {
            // Only reapplies the key-field enablement; this level has no derived totals to adjust.
            OnDeleteControls1325( ) ;
            AfterConfirm1325( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1325( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T001340 */
                  pr_default.execute(34, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
                  pr_default.close(34);
                  dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* Do not execute trigger code having empty implementation. */
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         sMode25 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1325( ) ;
         Gx_mode = sMode25;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1325( )
      {
         standaloneModal1325( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check opened, except in insert mode. On error it
      /// resets context.wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel1325( )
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
      /// Opens cursor 35 over the references of one header and loads the first row's key parts,
      /// TpoDocRef and FolioRef. RcdFound25 is 1 on a read and 0 on status 101. The cursor remains
      /// open until ScanEnd1325.
      /// </summary>
      public void ScanStart1325( )
      {
         /* Using cursor T001341 */
         pr_default.execute(35, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         RcdFound25 = 0;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound25 = 1;
            A61TpoDocRef = T001341_A61TpoDocRef[0];
            A62FolioRef = T001341_A62FolioRef[0];
         }
         /* Load Subfile Variables Before Next functions */
      }
      /// <summary>
      /// Advances cursor 35. RcdFound25 drops to 0 at the end of data, and the key fields keep
      /// their last values.
      /// </summary>
      protected void ScanNext1325( )
      {
         /* Scan next routine */
         pr_default.readNext(35);
         RcdFound25 = 0;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound25 = 1;
            A61TpoDocRef = T001341_A61TpoDocRef[0];
            A62FolioRef = T001341_A62FolioRef[0];
         }
      }
      protected void ScanEnd1325( )
      {
         pr_default.close(35);
      }

      protected void AfterConfirm1325( )
      {
      }

      protected void BeforeInsert1325( )
      {
      }

      protected void BeforeUpdate1325( )
      {
      }

      protected void BeforeDelete1325( )
      {
      }

      protected void BeforeComplete1325( )
      {
      }

      protected void BeforeValidate1325( )
      {
      }

      /// <summary>
      /// Turns off editing for the five reference fields, key fields included.
      /// </summary>
      protected void DisableAttributes1325( )
      {
         dynTpoDocRef.Enabled = 0;
         edtFolioRef_Enabled = 0;
         edtFchRef_Enabled = 0;
         cmbCodRef.Enabled = 0;
         edtRazonRef_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1325( )
      {
      }

      protected void send_integrity_lvl_hashes135( )
      {
      }

      /// <summary>
      /// Points each item control at its grid-row instance by appending the four-digit row suffix
      /// in sGXsfl_213_idx. For row 7 the quantity control is QTYITEM_0007.
      /// </summary>
      protected void SubsflControlProps_21368( )
      {
         edtNmbOrden_Internalname = "NMBORDEN_"+sGXsfl_213_idx;
         edtNmbItem_Internalname = "NMBITEM_"+sGXsfl_213_idx;
         edtDscItem_Internalname = "DSCITEM_"+sGXsfl_213_idx;
         edtDscItemAdic_Internalname = "DSCITEMADIC_"+sGXsfl_213_idx;
         edtQtyItem_Internalname = "QTYITEM_"+sGXsfl_213_idx;
         edtPrcItem_Internalname = "PRCITEM_"+sGXsfl_213_idx;
         edtDescuentoPct_Internalname = "DESCUENTOPCT_"+sGXsfl_213_idx;
         edtDescuentoMonto_Internalname = "DESCUENTOMONTO_"+sGXsfl_213_idx;
         edtMontoItem_Internalname = "MONTOITEM_"+sGXsfl_213_idx;
      }

      /// <summary>
      /// Same names as above, but built from sGXsfl_213_fel_idx instead of the running row index.
      /// </summary>
      protected void SubsflControlProps_fel_21368( )
      {
         edtNmbOrden_Internalname = "NMBORDEN_"+sGXsfl_213_fel_idx;
         edtNmbItem_Internalname = "NMBITEM_"+sGXsfl_213_fel_idx;
         edtDscItem_Internalname = "DSCITEM_"+sGXsfl_213_fel_idx;
         edtDscItemAdic_Internalname = "DSCITEMADIC_"+sGXsfl_213_fel_idx;
         edtQtyItem_Internalname = "QTYITEM_"+sGXsfl_213_fel_idx;
         edtPrcItem_Internalname = "PRCITEM_"+sGXsfl_213_fel_idx;
         edtDescuentoPct_Internalname = "DESCUENTOPCT_"+sGXsfl_213_fel_idx;
         edtDescuentoMonto_Internalname = "DESCUENTOMONTO_"+sGXsfl_213_fel_idx;
         edtMontoItem_Internalname = "MONTOITEM_"+sGXsfl_213_fel_idx;
      }

      /// <summary>
      /// Appends one row to the item grid. It bumps the counter, rebuilds the suffix, renames the
      /// controls, then sends the row. The names must be set before SendRow1368 so the row's
      /// controls carry the new suffix.
      /// </summary>
      protected void AddRow1368( )
      {
         nGXsfl_213_idx = (int)(nGXsfl_213_idx+1);
         // The counter is trimmed to a number and left-padded with zeros to four characters. A
         // counter of 12 becomes 13 and then the suffix 0013.
         sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
         SubsflControlProps_21368( ) ;
         SendRow1368( ) ;
      }

   }

}
