/*
 * Saves and deletes one parameter record, keyed by tbCountry and ParCodigo, together with its grid
 * of file lines, inside one data-store transaction. Update0N11 and delete run a chain of rule
 * hooks and checks. Each step runs only while AnyError is still 0. They then write the header
 * through numbered pr_default cursors and pass control to the line logic. ProcessNestedLevel0N27
 * applies each grid row as an insert, update or delete, and delete removes every stored line
 * before the header. The methods share the A (current), Z (old) and O fields, the RcdFound flags
 * and Gx_mode; nested steps change Gx_mode and save and restore it around their work. EndLevel0N11
 * closes the shared cursors, then commits when AnyError is 0 and rolls back otherwise.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class erpparametrossmsg : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Updates the header record, then the grid lines. Each hook or check runs only while
      /// AnyError is 0, so the first failure skips everything after it.
      /// CloseExtendedTableCursors0N11 still runs at the end on every path.
      /// </summary>
      protected void Update0N11( )
      {
         BeforeValidate0N11( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0N11( ) ;
         }
         if ( AnyError == 0 )
         {
            // Compares the stored row with the old (Z) values before anything is written, so a
            // concurrent change stops the update here.
            CheckOptimisticConcurrency0N11( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0N11( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0N11( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 10 takes each nullable column as a pair: its null flag (n...)
                     // followed by its value (A...). The key tbCountry and ParCodigo comes last
                     // and selects the row to update.
                     pr_default.execute(10, new Object[] {n185ParDescripcion, A185ParDescripcion, n172ParRutaLectura, A172ParRutaLectura, n3ParRutaProceso, A3ParRutaProceso, n181ParRutaSAPGraba, A181ParRutaSAPGraba, n111ParSistemaID, A111ParSistemaID, n173ParFTPServer, A173ParFTPServer, n174ParFTPUser, A174ParFTPUser, n175ParFTPPasswd, A175ParFTPPasswd, n178ParFTPPdfServer, A178ParFTPPdfServer, n179ParFTPPdfUser, A179ParFTPPdfUser, n180ParFTPPdfPasswd, A180ParFTPPdfPasswd, n176ParEmpCod, A176ParEmpCod, n104ParLineasInvoice, A104ParLineasInvoice, n9ParRUTBoletas, A9ParRUTBoletas, n144ParRutaPDFLectura, A144ParRutaPDFLectura, n145ParRutaPDFGraba, A145ParRutaPDFGraba, n146ParRutaPDFURL, A146ParRutaPDFURL, n147ParSignatureSuscriber, A147ParSignatureSuscriber, n148ParSignatureUserName, A148ParSignatureUserName, n149ParSignaturePassword, A149ParSignaturePassword, n151ParLocationHost, A151ParLocationHost, n152ParLocationPort, A152ParLocationPort, n153ParLocationBaseURL, A153ParLocationBaseURL, n11ParGiro, A11ParGiro, n177ParReferencia, A177ParReferencia, n182ParRutaSMSG, A182ParRutaSMSG, n801ParSignatureSeguridad, A801ParSignatureSeguridad, n799ParSignaturePort, A799ParSignaturePort, n798ParSignatureBase, A798ParSignatureBase, n802ParSignatureServer, A802ParSignatureServer, n617ParVigFolios, A617ParVigFolios, n595ParWsSigna, A595ParWsSigna, n186ParMantencion, A186ParMantencion, A1tbCountry, A2ParCodigo});
                     pr_default.close(10);
                     // Flags the ERPParametros table as changed in the data store's smart cache.
                     // This happens before the lock status is inspected.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros") ;
                     // Status 103 from cursor 10 is reported as RecordIsLocked and sets AnyError.
                     // This blocks the line processing below, and EndLevel0N11 rolls the
                     // transaction back.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametros"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0N11( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The grid lines are written only after the header update succeeds, so
                           // they join the same transaction.
                           ProcessLevel0N11( ) ;
                           if ( AnyError == 0 )
                           {
                              // Reloads the saved record so that the screen and the Z values match
                              // what is now stored.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
                              ResetCaption0N0( ) ;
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
            // EndLevel0N11 commits or rolls back. It is reached only when BeforeValidate0N11 and
            // CheckExtendedTable0N11 left AnyError at 0.
            EndLevel0N11( ) ;
         }
         CloseExtendedTableCursors0N11( ) ;
      }

      protected void DeferredUpdate0N11( )
      {
      }

      /// <summary>
      /// Deletes the header record and all its lines, then moves the form to the next record, or to
      /// an empty insert form when no record follows.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0N11( ) ;
         if ( AnyError == 0 )
         {
            // For a delete, CheckExtendedTable0N11 is not run; only the concurrency check guards
            // the row.
            CheckOptimisticConcurrency0N11( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0N11 can set AnyError. AfterConfirm0N11 still runs after it, but
            // BeforeDelete0N11 and the deletes are then skipped.
            OnDeleteControls0N11( ) ;
            AfterConfirm0N11( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0N11( ) ;
               if ( AnyError == 0 )
               {
                  // Walks every stored line of this header with the 0N27 scan and deletes each
                  // one, loading it by key first. Each line's old values are therefore set before
                  // Delete0N27 runs.
                  ScanStart0N27( ) ;
                  while ( RcdFound27 != 0 )
                  {
                     getByPrimaryKey0N27( ) ;
                     Delete0N27( ) ;
                     ScanNext0N27( ) ;
                  }
                  ScanEnd0N27( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 11 deletes the header by its key, only after the line loop finishes
                     // without an error.
                     pr_default.execute(11, new Object[] {A1tbCountry, A2ParCodigo});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros") ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Example: after deleting a record, move_next looks for another record.
                           // If RcdFound11 is 0, the fields are cleared and the form switches to
                           // INS. Otherwise that record is loaded in UPD mode.
                           move_next( ) ;
                           if ( RcdFound11 == 0 )
                           {
                              InitAll0N11( ) ;
                              Gx_mode = "INS";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
                           ResetCaption0N0( ) ;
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
         // EndLevel0N11 is run in DLT mode, so its IsIns() test is false and cursor 2 is closed.
         // The mode chosen above (INS or UPD) is then restored for the form.
         sMode11 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0N11( ) ;
         Gx_mode = sMode11;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks the delete when cursor 12 returns any row for this key, meaning a record still
      /// references it. Status 101 is the only status that lets the delete go ahead.
      /// </summary>
      protected void OnDeleteControls0N11( )
      {
         // Sets the mode-dependent state before the reference check runs.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(12, new Object[] {A1tbCountry, A2ParCodigo});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Imagen"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Applies each grid row to the line table. nRcdExists_27 marks a row that came from the
      /// store, nIsMod_27 marks a row that was edited, and nRcdDeleted_27 marks a row flagged for
      /// deletion. Rows with neither nRcdExists_27 nor nIsMod_27 set are skipped.
      /// </summary>
      protected void ProcessNestedLevel0N27( )
      {
         nGXsfl_169_idx = 0;
         while ( nGXsfl_169_idx < nRC_GXsfl_169 )
         {
            // ReadRow0N27 loads the current row's fields and flags into the shared A fields and
            // the nRcd/nIsMod flags that the tests below read.
            ReadRow0N27( ) ;
            if ( ( nRcdExists_27 != 0 ) || ( nIsMod_27 != 0 ) )
            {
               standaloneNotModal0N27( ) ;
               // GetKey0N27 sets RcdFound27 according to whether the row's key is in the store
               // right now.
               GetKey0N27( ) ;
               // A row that is new on screen and not flagged deleted is inserted. Example:
               // nRcdExists_27=0, nIsMod_27=1, nRcdDeleted_27=0 leads to Insert0N27.
               if ( ( nRcdExists_27 == 0 ) && ( nRcdDeleted_27 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0N27( ) ;
               }
               else
               {
                  // For a row already in the store: if it is flagged deleted and existed, it is
                  // deleted; if it existed and is not flagged deleted, it is updated. A row
                  // flagged deleted that never existed does nothing.
                  if ( RcdFound27 != 0 )
                  {
                     if ( ( nRcdDeleted_27 != 0 ) && ( nRcdExists_27 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0N27( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_27 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0N27( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was loaded from the store but its key is gone now, so a recdeleted
                     // error is raised with focus on that line's ParLinea cell. A row flagged
                     // deleted is quietly ignored instead.
                     if ( nRcdDeleted_27 == 0 )
                     {
                        GXCCtl = "PARLINEA_" + sGXsfl_169_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtParLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's values back to the post data so a redisplay shows them. Numbers use
            // 4 digits, no decimals and a comma as the thousands separator.
            ChangePostValue( edtParLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A188ParLinea), 4, 0, ",", "")));
            ChangePostValue( edtParNombreArchivo_Internalname, StringUtil.RTrim( A187ParNombreArchivo));
            ChangePostValue( edtParExtensionArchivo_Internalname, StringUtil.RTrim( A189ParExtensionArchivo));
            ChangePostValue( cmbParMetodo_Internalname, StringUtil.RTrim( A190ParMetodo));
            // The ZT_ values carry the old (Z) values for the row, which the concurrency check
            // compares with the store on the next post. T190ParMetodo carries the original method
            // value, O190ParMetodo.
            ChangePostValue( "ZT_Z188ParLinea_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z188ParLinea), 4, 0, ",", "")));
            ChangePostValue( "ZT_Z187ParNombreArchivo_"+sGXsfl_169_idx, StringUtil.RTrim( Z187ParNombreArchivo));
            ChangePostValue( "ZT_Z189ParExtensionArchivo_"+sGXsfl_169_idx, StringUtil.RTrim( Z189ParExtensionArchivo));
            ChangePostValue( "ZT_Z190ParMetodo_"+sGXsfl_169_idx, StringUtil.RTrim( Z190ParMetodo));
            ChangePostValue( "T190ParMetodo_"+sGXsfl_169_idx, StringUtil.RTrim( O190ParMetodo));
            // The row flags are posted back so the next request can rebuild the same insert,
            // update or delete decision.
            ChangePostValue( "nRcdDeleted_27_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_27), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_27_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_27), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_27_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_27), 4, 0, ",", "")));
            // Each cell's Enabled state is posted only for rows that were modified.
            if ( nIsMod_27 != 0 )
            {
               ChangePostValue( "PARLINEA_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PARNOMBREARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PARMETODO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbParMetodo.Enabled), 5, 0, ".", "")));
            }
         }
         // Clears the line fields and flags after the loop so that the last row's values do not
         // carry over into later processing.
         InitAll0N27( ) ;
         nRcdExists_27 = 0;
         nIsMod_27 = 0;
         nRcdDeleted_27 = 0;
      }

      /// <summary>
      /// Saves Gx_mode before processing the lines, because ProcessNestedLevel0N27 switches it to
      /// INS, UPD or DLT per row. It is restored afterwards so the header mode is intact.
      /// </summary>
      protected void ProcessLevel0N11( )
      {
         /* Save parent mode. */
         sMode11 = Gx_mode;
         ProcessNestedLevel0N27( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode11;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the header transaction. Cursor 2 is closed only when not inserting. Cursors 3, 1 and
      /// 0 are closed on both branches before the commit or rollback.
      /// </summary>
      protected void EndLevel0N11( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0N11( ) ;
         }
         // BeforeComplete0N11 can still set AnyError, and that turns a commit into a rollback.
         if ( AnyError == 0 )
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            context.CommitDataStores( "erpparametrossmsg",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues0N0( ) ;
            }
            // trnEnded is set only on the commit branch.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores( "erpparametrossmsg",pr_default);
         }
         IsModified = 0;
         // On error, the pending redirect (wjLoc) and the return flag are cleared so the user
         // stays on the form with the messages.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 13 for the given key. RcdFound11 becomes 1 when a row came back, that is,
      /// when the status is not 101. ScanNext0N11 and ScanEnd0N11 continue and close that same
      /// cursor.
      /// </summary>
      public void ScanStart0N11( )
      {
         pr_default.execute(13, new Object[] {A1tbCountry, A2ParCodigo});
         RcdFound11 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound11 = 1;
         }
      }

      protected void ScanNext0N11( )
      {
         pr_default.readNext(13);
         RcdFound11 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound11 = 1;
         }
      }

      protected void ScanEnd0N11( )
      {
         pr_default.close(13);
      }

      /// <summary>
      /// The Before/After methods below hold no rules. They are still called at fixed points in the
      /// update and delete sequences.
      /// </summary>
      protected void AfterConfirm0N11( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0N11( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0N11( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0N11( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0N11( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0N11( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes every header field read-only, including the key fields. Each Enabled value is set to
      /// 0 and sent to the client as a 5-digit integer string.
      /// </summary>
      protected void DisableAttributes0N11( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtParCodigo_Enabled = 0;
         AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         edtParFTPPdfServer_Enabled = 0;
         AssignProp("", false, edtParFTPPdfServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfServer_Enabled), 5, 0), true);
         edtParDescripcion_Enabled = 0;
         AssignProp("", false, edtParDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDescripcion_Enabled), 5, 0), true);
         edtParFTPPdfUser_Enabled = 0;
         AssignProp("", false, edtParFTPPdfUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfUser_Enabled), 5, 0), true);
         edtParFTPPdfPasswd_Enabled = 0;
         AssignProp("", false, edtParFTPPdfPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfPasswd_Enabled), 5, 0), true);
         dynParSistemaID.Enabled = 0;
         AssignProp("", false, dynParSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynParSistemaID.Enabled), 5, 0), true);
         edtParRutaPDFLectura_Enabled = 0;
         AssignProp("", false, edtParRutaPDFLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFLectura_Enabled), 5, 0), true);
         edtParRutaLectura_Enabled = 0;
         AssignProp("", false, edtParRutaLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaLectura_Enabled), 5, 0), true);
         edtParRutaPDFGraba_Enabled = 0;
         AssignProp("", false, edtParRutaPDFGraba_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFGraba_Enabled), 5, 0), true);
         edtParRutaProceso_Enabled = 0;
         AssignProp("", false, edtParRutaProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaProceso_Enabled), 5, 0), true);
         edtParRutaPDFURL_Enabled = 0;
         AssignProp("", false, edtParRutaPDFURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFURL_Enabled), 5, 0), true);
         edtParRutaSMSG_Enabled = 0;
         AssignProp("", false, edtParRutaSMSG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaSMSG_Enabled), 5, 0), true);
         edtParRutaSAPGraba_Enabled = 0;
         AssignProp("", false, edtParRutaSAPGraba_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaSAPGraba_Enabled), 5, 0), true);
         edtParFTPServer_Enabled = 0;
         AssignProp("", false, edtParFTPServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPServer_Enabled), 5, 0), true);
         edtParFTPUser_Enabled = 0;
         AssignProp("", false, edtParFTPUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPUser_Enabled), 5, 0), true);
         edtParFTPPasswd_Enabled = 0;
         AssignProp("", false, edtParFTPPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPasswd_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Copies current values into the old-value (Z) set that the concurrency check compares. JID 26
      /// or 0 takes them from cursor T000N5 when not inserting, and from the screen values when
      /// inserting. JID -26, used after a full load, also copies the key fields.
      /// </summary>
      protected void ZM0N11( short GX_JID )
      {
         if ( ( GX_JID == 26 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z185ParDescripcion = T000N5_A185ParDescripcion[0];
               Z172ParRutaLectura = T000N5_A172ParRutaLectura[0];
               Z3ParRutaProceso = T000N5_A3ParRutaProceso[0];
               Z181ParRutaSAPGraba = T000N5_A181ParRutaSAPGraba[0];
               Z111ParSistemaID = T000N5_A111ParSistemaID[0];
               Z173ParFTPServer = T000N5_A173ParFTPServer[0];
               Z174ParFTPUser = T000N5_A174ParFTPUser[0];
               Z175ParFTPPasswd = T000N5_A175ParFTPPasswd[0];
               Z178ParFTPPdfServer = T000N5_A178ParFTPPdfServer[0];
               Z179ParFTPPdfUser = T000N5_A179ParFTPPdfUser[0];
               Z180ParFTPPdfPasswd = T000N5_A180ParFTPPdfPasswd[0];
               Z176ParEmpCod = T000N5_A176ParEmpCod[0];
               Z104ParLineasInvoice = T000N5_A104ParLineasInvoice[0];
               Z9ParRUTBoletas = T000N5_A9ParRUTBoletas[0];
               Z144ParRutaPDFLectura = T000N5_A144ParRutaPDFLectura[0];
               Z145ParRutaPDFGraba = T000N5_A145ParRutaPDFGraba[0];
               Z146ParRutaPDFURL = T000N5_A146ParRutaPDFURL[0];
               Z147ParSignatureSuscriber = T000N5_A147ParSignatureSuscriber[0];
               Z148ParSignatureUserName = T000N5_A148ParSignatureUserName[0];
               Z149ParSignaturePassword = T000N5_A149ParSignaturePassword[0];
               Z151ParLocationHost = T000N5_A151ParLocationHost[0];
               Z152ParLocationPort = T000N5_A152ParLocationPort[0];
               Z153ParLocationBaseURL = T000N5_A153ParLocationBaseURL[0];
               Z11ParGiro = T000N5_A11ParGiro[0];
               Z177ParReferencia = T000N5_A177ParReferencia[0];
               Z182ParRutaSMSG = T000N5_A182ParRutaSMSG[0];
               Z801ParSignatureSeguridad = T000N5_A801ParSignatureSeguridad[0];
               Z799ParSignaturePort = T000N5_A799ParSignaturePort[0];
               Z798ParSignatureBase = T000N5_A798ParSignatureBase[0];
               Z802ParSignatureServer = T000N5_A802ParSignatureServer[0];
               Z617ParVigFolios = T000N5_A617ParVigFolios[0];
               Z595ParWsSigna = T000N5_A595ParWsSigna[0];
               Z186ParMantencion = T000N5_A186ParMantencion[0];
            }
            else
            {
               Z185ParDescripcion = A185ParDescripcion;
               Z172ParRutaLectura = A172ParRutaLectura;
               Z3ParRutaProceso = A3ParRutaProceso;
               Z181ParRutaSAPGraba = A181ParRutaSAPGraba;
               Z111ParSistemaID = A111ParSistemaID;
               Z173ParFTPServer = A173ParFTPServer;
               Z174ParFTPUser = A174ParFTPUser;
               Z175ParFTPPasswd = A175ParFTPPasswd;
               Z178ParFTPPdfServer = A178ParFTPPdfServer;
               Z179ParFTPPdfUser = A179ParFTPPdfUser;
               Z180ParFTPPdfPasswd = A180ParFTPPdfPasswd;
               Z176ParEmpCod = A176ParEmpCod;
               Z104ParLineasInvoice = A104ParLineasInvoice;
               Z9ParRUTBoletas = A9ParRUTBoletas;
               Z144ParRutaPDFLectura = A144ParRutaPDFLectura;
               Z145ParRutaPDFGraba = A145ParRutaPDFGraba;
               Z146ParRutaPDFURL = A146ParRutaPDFURL;
               Z147ParSignatureSuscriber = A147ParSignatureSuscriber;
               Z148ParSignatureUserName = A148ParSignatureUserName;
               Z149ParSignaturePassword = A149ParSignaturePassword;
               Z151ParLocationHost = A151ParLocationHost;
               Z152ParLocationPort = A152ParLocationPort;
               Z153ParLocationBaseURL = A153ParLocationBaseURL;
               Z11ParGiro = A11ParGiro;
               Z177ParReferencia = A177ParReferencia;
               Z182ParRutaSMSG = A182ParRutaSMSG;
               Z801ParSignatureSeguridad = A801ParSignatureSeguridad;
               Z799ParSignaturePort = A799ParSignaturePort;
               Z798ParSignatureBase = A798ParSignatureBase;
               Z802ParSignatureServer = A802ParSignatureServer;
               Z617ParVigFolios = A617ParVigFolios;
               Z595ParWsSigna = A595ParWsSigna;
               Z186ParMantencion = A186ParMantencion;
            }
         }
         if ( GX_JID == -26 )
         {
            Z1tbCountry = A1tbCountry;
            Z2ParCodigo = A2ParCodigo;
            Z185ParDescripcion = A185ParDescripcion;
            Z172ParRutaLectura = A172ParRutaLectura;
            Z3ParRutaProceso = A3ParRutaProceso;
            Z181ParRutaSAPGraba = A181ParRutaSAPGraba;
            Z111ParSistemaID = A111ParSistemaID;
            Z173ParFTPServer = A173ParFTPServer;
            Z174ParFTPUser = A174ParFTPUser;
            Z175ParFTPPasswd = A175ParFTPPasswd;
            Z178ParFTPPdfServer = A178ParFTPPdfServer;
            Z179ParFTPPdfUser = A179ParFTPPdfUser;
            Z180ParFTPPdfPasswd = A180ParFTPPdfPasswd;
            Z176ParEmpCod = A176ParEmpCod;
            Z104ParLineasInvoice = A104ParLineasInvoice;
            Z9ParRUTBoletas = A9ParRUTBoletas;
            Z144ParRutaPDFLectura = A144ParRutaPDFLectura;
            Z145ParRutaPDFGraba = A145ParRutaPDFGraba;
            Z146ParRutaPDFURL = A146ParRutaPDFURL;
            Z147ParSignatureSuscriber = A147ParSignatureSuscriber;
            Z148ParSignatureUserName = A148ParSignatureUserName;
            Z149ParSignaturePassword = A149ParSignaturePassword;
            Z151ParLocationHost = A151ParLocationHost;
            Z152ParLocationPort = A152ParLocationPort;
            Z153ParLocationBaseURL = A153ParLocationBaseURL;
            Z11ParGiro = A11ParGiro;
            Z177ParReferencia = A177ParReferencia;
            Z182ParRutaSMSG = A182ParRutaSMSG;
            Z801ParSignatureSeguridad = A801ParSignatureSeguridad;
            Z799ParSignaturePort = A799ParSignaturePort;
            Z798ParSignatureBase = A798ParSignatureBase;
            Z802ParSignatureServer = A802ParSignatureServer;
            Z617ParVigFolios = A617ParVigFolios;
            Z595ParWsSigna = A595ParWsSigna;
            Z186ParMantencion = A186ParMantencion;
         }
      }

      /// <summary>
      /// Copies line values into the old-value (Z) set. JID 28 or 0 takes them from cursor T000N3
      /// when not inserting and from the screen values when inserting. JID -28 also copies the
      /// three key fields tbCountry, ParCodigo and ParLinea.
      /// </summary>
      protected void ZM0N27( short GX_JID )
      {
         if ( ( GX_JID == 28 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z187ParNombreArchivo = T000N3_A187ParNombreArchivo[0];
               Z189ParExtensionArchivo = T000N3_A189ParExtensionArchivo[0];
               Z190ParMetodo = T000N3_A190ParMetodo[0];
            }
            else
            {
               Z187ParNombreArchivo = A187ParNombreArchivo;
               Z189ParExtensionArchivo = A189ParExtensionArchivo;
               Z190ParMetodo = A190ParMetodo;
            }
         }
         if ( GX_JID == -28 )
         {
            Z1tbCountry = A1tbCountry;
            Z2ParCodigo = A2ParCodigo;
            Z188ParLinea = A188ParLinea;
            Z187ParNombreArchivo = A187ParNombreArchivo;
            Z189ParExtensionArchivo = A189ParExtensionArchivo;
            Z190ParMetodo = A190ParMetodo;
         }
      }

      protected void standaloneNotModal0N27( )
      {
      }

      /// <summary>
      /// ParLinea is part of the line key passed to the cursors, so it is editable only in INS
      /// mode. Example: in UPD or DSP mode, edtParLinea_Enabled becomes 0.
      /// </summary>
      protected void standaloneModal0N27( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtParLinea_Enabled = 0;
         }
         else
         {
            edtParLinea_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads a line by its full key through cursor 14 and fills the non-key fields with their
      /// null flags. RcdFound27 is set to 1 on a hit but is not reset on a miss. OnLoadActions0N27
      /// runs in either case.
      /// </summary>
      protected void Load0N27( )
      {
         pr_default.execute(14, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound27 = 1;
            A187ParNombreArchivo = T000N16_A187ParNombreArchivo[0];
            n187ParNombreArchivo = T000N16_n187ParNombreArchivo[0];
            A189ParExtensionArchivo = T000N16_A189ParExtensionArchivo[0];
            n189ParExtensionArchivo = T000N16_n189ParExtensionArchivo[0];
            A190ParMetodo = T000N16_A190ParMetodo[0];
            n190ParMetodo = T000N16_n190ParMetodo[0];
            // Syncs the Z values, key fields included, with what was just read.
            ZM0N27( -28) ;
         }
         pr_default.close(14);
         OnLoadActions0N27( ) ;
      }

      protected void OnLoadActions0N27( )
      {
      }

      /// <summary>
      /// Applies the line validation rule. In update mode, ParMetodo may not be changed to "XML".
      /// Example: O190ParMetodo "PDF" with A190ParMetodo "XML" raises the error on that row's
      /// PARMETODO cell. An unchanged "XML" passes.
      /// </summary>
      protected void CheckExtendedTable0N27( )
      {
         nIsDirty_27 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0N27( ) ;
         if ( IsUpd() && ( StringUtil.StrCmp(A190ParMetodo, O190ParMetodo) != 0 ) && ( StringUtil.StrCmp(A190ParMetodo, "") != 0 ) && ( StringUtil.StrCmp(A190ParMetodo, "XML") == 0 ) )
         {
            GXCCtl = "PARMETODO_" + sGXsfl_169_idx;
            GX_msglist.addItem("No puede Modificar, solo formatos SMSG y PDF", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = cmbParMetodo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0N27( )
      {
      }

      protected void enableDisable0N27( )
      {
      }

      /// <summary>
      /// Checks with cursor 15 whether the line key exists right now. The cursor is closed at once,
      /// and only RcdFound27 carries the result.
      /// </summary>
      protected void GetKey0N27( )
      {
         pr_default.execute(15, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound27 = 1;
         }
         else
         {
            RcdFound27 = 0;
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Loads a line by key through cursor 1. The row is accepted only when the cursor status is
      /// not 101 and the returned tbCountry and ParCodigo equal the current ones. The lookup
      /// therefore only ever accepts a line of the current header.
      /// </summary>
      protected void getByPrimaryKey0N27( )
      {
         pr_default.execute(1, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000N3_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000N3_A2ParCodigo[0] == A2ParCodigo ) )
         {
            // ZM0N27(28) runs before the A fields are overwritten. Outside insert mode it takes
            // the Z values from the cursor row, and these become the baseline for the concurrency
            // check.
            ZM0N27( 28) ;
            RcdFound27 = 1;
            InitializeNonKey0N27( ) ;
            A188ParLinea = T000N3_A188ParLinea[0];
            A187ParNombreArchivo = T000N3_A187ParNombreArchivo[0];
            n187ParNombreArchivo = T000N3_n187ParNombreArchivo[0];
            A189ParExtensionArchivo = T000N3_A189ParExtensionArchivo[0];
            n189ParExtensionArchivo = T000N3_n189ParExtensionArchivo[0];
            A190ParMetodo = T000N3_A190ParMetodo[0];
            n190ParMetodo = T000N3_n190ParMetodo[0];
            // O190ParMetodo keeps the loaded method so that CheckExtendedTable0N27 can tell
            // whether the user changed it.
            O190ParMetodo = A190ParMetodo;
            n190ParMetodo = false;
            Z1tbCountry = A1tbCountry;
            Z2ParCodigo = A2ParCodigo;
            Z188ParLinea = A188ParLinea;
            // Switches to DSP mode for standaloneModal0N27 and Load0N27 so that ParLinea is
            // disabled. The caller's mode is then restored.
            sMode27 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0N27( ) ;
            Load0N27( ) ;
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no line matches, the non-key fields are cleared and RcdFound27 is 0, which
            // callers read as a missing line.
            RcdFound27 = 0;
            InitializeNonKey0N27( ) ;
            sMode27 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0N27( ) ;
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display and delete modes the line's fields are read-only.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0N27( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped on insert. Cursor 0 re-reads the line. Status 103 is reported as locked. Status
      /// 101 (row gone), or any of the three fields differing from its Z value, is reported as
      /// RecordWasChanged. Each differing field is logged with its old and current value. Example:
      /// Z187ParNombreArchivo "a" against "b" in the store logs ParNombreArchivo and fails.
      /// </summary>
      protected void CheckOptimisticConcurrency0N27( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.execute(0, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosArchivos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Cursor 0 is not closed here. EndLevel0N11 closes it with cursors 1 and 3 before
            // committing or rolling back.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z187ParNombreArchivo, T000N2_A187ParNombreArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z189ParExtensionArchivo, T000N2_A189ParExtensionArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z190ParMetodo, T000N2_A190ParMetodo[0]) != 0 ) )
            {
               if ( StringUtil.StrCmp(Z187ParNombreArchivo, T000N2_A187ParNombreArchivo[0]) != 0 )
               {
                  GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]"+"ParNombreArchivo");
                  GXUtil.WriteLogRaw("Old: ",Z187ParNombreArchivo);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A187ParNombreArchivo[0]);
               }
               if ( StringUtil.StrCmp(Z189ParExtensionArchivo, T000N2_A189ParExtensionArchivo[0]) != 0 )
               {
                  GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]"+"ParExtensionArchivo");
                  GXUtil.WriteLogRaw("Old: ",Z189ParExtensionArchivo);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A189ParExtensionArchivo[0]);
               }
               if ( StringUtil.StrCmp(Z190ParMetodo, T000N2_A190ParMetodo[0]) != 0 )
               {
                  GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]"+"ParMetodo");
                  GXUtil.WriteLogRaw("Old: ",Z190ParMetodo);
                  GXUtil.WriteLogRaw("Current: ",T000N2_A190ParMetodo[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPParametrosArchivos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }
   }

}
