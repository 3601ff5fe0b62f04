/*
 * Saves the ERPParametros header record and the rows of its two grid levels, 30 and 27, through
 * the numbered statements of pr_default. Insert0A11, Update0A11 and delete share one guard chain
 * on AnyError: hooks, table and concurrency checks, a header write, a SetUpdated call on the
 * "ERPParametros" smart cache, and then EndLevel0A11, which commits or rolls back. Insert and
 * update then call ProcessLevel0A11, which walks both grids and chooses insert, update or delete
 * for a row from the hidden flags posted with it. Delete works the other way: it scans and removes
 * the child rows before removing the header. AnyError is the shared failure flag, and once it is 1
 * the later steps are skipped. Gx_mode is also shared, and the per-row work changes it, so it is
 * saved and restored around that work.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Utils;
   public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Runs the steps in order and stops at the first one that sets AnyError.
      /// CloseExtendedTableCursors0A11 still runs on every path, but EndLevel0A11 runs only if the
      /// extended-table check passed.
      /// </summary>
      protected void Insert0A11( )
      {
         this.BeforeValidate0A11( ) ;
         #pragma warning disable 162
         if ( ( AnyError == 0 ) )
         {
            this.CheckExtendedTable0A11( ) ;
         }
         #pragma warning restore 162
         #pragma warning disable 162
         // If BeforeValidate0A11 or CheckExtendedTable0A11 failed, this block is skipped entirely,
         // so no commit or rollback is issued from this method.
         if ( ( AnyError == 0 ) )
         {
            // Only the insert path calls ZM0A11, with 0; Update0A11 goes straight to the
            // concurrency check.
            this.ZM0A11( 0) ;
            this.CheckOptimisticConcurrency0A11( ) ;
            #pragma warning disable 162
            if ( ( AnyError == 0 ) )
            {
               this.AfterConfirm0A11( ) ;
               #pragma warning disable 162
               if ( ( AnyError == 0 ) )
               {
                  // BeforeInsert0A11 is empty in this class, so the test that follows only sees
                  // errors raised by the earlier steps.
                  this.BeforeInsert0A11( ) ;
                  #pragma warning disable 162
                  if ( ( AnyError == 0 ) )
                  {
                     // The file type and file name of the image upload control are copied into the
                     // image attributes before the write, so they are stored with the row. Their
                     // n-flags are set to false to mark them as present, and AssignAttri reports
                     // the new values.
                     A367ParImagenExt = edtParImagenMenu_Filetype;
                     n367ParImagenExt = false;
                     AssignAttri("", false, "A367ParImagenExt", A367ParImagenExt);
                     A368ParImageName = edtParImagenMenu_Filename;
                     n368ParImageName = false;
                     AssignAttri("", false, "A368ParImageName", A368ParImageName);
                     // The order of this array must match the parameters of statement 11. The key
                     // A2ParCodigo comes first and A1tbCountry last, and most values come right
                     // after their n-flag. A316ParImpresora and A1tbCountry have no flag.
                     pr_default.execute(11, new Object[] {A2ParCodigo, n185ParDescripcion, A185ParDescripcion, A316ParImpresora, n172ParRutaLectura, A172ParRutaLectura, n3ParRutaProceso, A3ParRutaProceso, n181ParRutaSAPGraba, A181ParRutaSAPGraba, n184ParRutaLocalSAP, A184ParRutaLocalSAP, n111ParSistemaID, A111ParSistemaID, n173ParFTPServer, A173ParFTPServer, n174ParFTPUser, A174ParFTPUser, n175ParFTPPasswd, A175ParFTPPasswd, n178ParFTPPdfServer, A178ParFTPPdfServer, n179ParFTPPdfUser, A179ParFTPPdfUser, n180ParFTPPdfPasswd, A180ParFTPPdfPasswd, n587ParFTPRuta, A587ParFTPRuta, n589ParFTPRutaOrigen, A589ParFTPRutaOrigen, n588ParFTPRutaDestino, A588ParFTPRutaDestino, n176ParEmpCod, A176ParEmpCod, n144ParRutaPDFLectura, A144ParRutaPDFLectura, n145ParRutaPDFGraba, A145ParRutaPDFGraba, n146ParRutaPDFURL, A146ParRutaPDFURL, n182ParRutaSMSG, A182ParRutaSMSG, n183ParRutaCAF, A183ParRutaCAF, n186ParMantencion, A186ParMantencion, n366ParImagenMenu, A366ParImagenMenu, n365ParHTMLLogin, A365ParHTMLLogin, n373ParRutaExcel, A373ParRutaExcel, n374ParRutaLinkExcel, A374ParRutaLinkExcel, n590ParRUTsmsg, A590ParRUTsmsg, n595ParWsSigna, A595ParWsSigna, n617ParVigFolios, A617ParVigFolios, n149ParSignaturePassword, A149ParSignaturePassword, n147ParSignatureSuscriber, A147ParSignatureSuscriber, n802ParSignatureServer, A802ParSignatureServer, n798ParSignatureBase, A798ParSignatureBase, n799ParSignaturePort, A799ParSignaturePort, n801ParSignatureSeguridad, A801ParSignatureSeguridad, n148ParSignatureUserName, A148ParSignatureUserName, n804ParSignatureWSUser, A804ParSignatureWSUser, n803ParSignatureWSClave, A803ParSignatureWSClave, n800ParSignatureRuta, A800ParSignatureRuta, n805ParSignatureSegundos, A805ParSignatureSegundos, n367ParImagenExt, A367ParImagenExt, n368ParImageName, A368ParImageName, n9ParRUTBoletas, A9ParRUTBoletas, A1tbCountry});
                     pr_default.close(11);
                     // The cache is marked updated before the status is checked, so a failed write
                     // still marks it.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
                     // Status 1 from statement 11 is reported as a duplicate primary key. Setting
                     // AnyError skips the grid rows and makes EndLevel0A11 roll back.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     #pragma warning disable 162
                     if ( ( AnyError == 0 ) )
                     {
                        #pragma warning disable 162
                        if ( ( AnyError == 0 ) )
                        {
                           // The grid rows are processed only after the header row has been
                           // written without error.
                           this.ProcessLevel0A11( ) ;
                           #pragma warning disable 162
                           if ( ( AnyError == 0 ) )
                           {
                              // The success text and code are set only when the header and both
                              // grid levels finished with AnyError still 0.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              this.ResetCaption0A0( ) ;
                           }
                           #pragma warning restore 162
                        }
                        #pragma warning restore 162
                     }
                     #pragma warning restore 162
                  }
                  #pragma warning restore 162
                  else
                  {
                     // Reached when AnyError is already set after BeforeInsert0A11; an
                     // unexpected-error message is added on top of any earlier one.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
               #pragma warning restore 162
            }
            #pragma warning restore 162
            else
            {
               // If the concurrency check or AfterConfirm0A11 set AnyError, the record is reloaded
               // with Load0A11. EndLevel0A11 then runs with the error set and rolls back.
               this.Load0A11( ) ;
            }
            this.EndLevel0A11( ) ;
         }
         #pragma warning restore 162
         this.CloseExtendedTableCursors0A11( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0A11, with these differences: it does not call ZM0A11, it
      /// does not fall back to Load0A11, it checks for a lock instead of a duplicate, and it writes
      /// the image column separately through DeferredUpdate0A11.
      /// </summary>
      protected void Update0A11( )
      {
         this.BeforeValidate0A11( ) ;
         #pragma warning disable 162
         if ( ( AnyError == 0 ) )
         {
            this.CheckExtendedTable0A11( ) ;
         }
         #pragma warning restore 162
         #pragma warning disable 162
         if ( ( AnyError == 0 ) )
         {
            this.CheckOptimisticConcurrency0A11( ) ;
            #pragma warning disable 162
            if ( ( AnyError == 0 ) )
            {
               this.AfterConfirm0A11( ) ;
               #pragma warning disable 162
               if ( ( AnyError == 0 ) )
               {
                  this.BeforeUpdate0A11( ) ;
                  #pragma warning disable 162
                  if ( ( AnyError == 0 ) )
                  {
                     A367ParImagenExt = edtParImagenMenu_Filetype;
                     n367ParImagenExt = false;
                     AssignAttri("", false, "A367ParImagenExt", A367ParImagenExt);
                     A368ParImageName = edtParImagenMenu_Filename;
                     n368ParImageName = false;
                     AssignAttri("", false, "A368ParImageName", A368ParImageName);
                     // Statement 12 takes the same values as statement 11 except
                     // A366ParImagenMenu. A1tbCountry and A2ParCodigo move to the end as the key
                     // of the row to change.
                     pr_default.execute(12, new Object[] {n185ParDescripcion, A185ParDescripcion, A316ParImpresora, n172ParRutaLectura, A172ParRutaLectura, n3ParRutaProceso, A3ParRutaProceso, n181ParRutaSAPGraba, A181ParRutaSAPGraba, n184ParRutaLocalSAP, A184ParRutaLocalSAP, n111ParSistemaID, A111ParSistemaID, n173ParFTPServer, A173ParFTPServer, n174ParFTPUser, A174ParFTPUser, n175ParFTPPasswd, A175ParFTPPasswd, n178ParFTPPdfServer, A178ParFTPPdfServer, n179ParFTPPdfUser, A179ParFTPPdfUser, n180ParFTPPdfPasswd, A180ParFTPPdfPasswd, n587ParFTPRuta, A587ParFTPRuta, n589ParFTPRutaOrigen, A589ParFTPRutaOrigen, n588ParFTPRutaDestino, A588ParFTPRutaDestino, n176ParEmpCod, A176ParEmpCod, n144ParRutaPDFLectura, A144ParRutaPDFLectura, n145ParRutaPDFGraba, A145ParRutaPDFGraba, n146ParRutaPDFURL, A146ParRutaPDFURL, n182ParRutaSMSG, A182ParRutaSMSG, n183ParRutaCAF, A183ParRutaCAF, n186ParMantencion, A186ParMantencion, n365ParHTMLLogin, A365ParHTMLLogin, n373ParRutaExcel, A373ParRutaExcel, n374ParRutaLinkExcel, A374ParRutaLinkExcel, n590ParRUTsmsg, A590ParRUTsmsg, n595ParWsSigna, A595ParWsSigna, n617ParVigFolios, A617ParVigFolios, n149ParSignaturePassword, A149ParSignaturePassword, n147ParSignatureSuscriber, A147ParSignatureSuscriber, n802ParSignatureServer, A802ParSignatureServer, n798ParSignatureBase, A798ParSignatureBase, n799ParSignaturePort, A799ParSignaturePort, n801ParSignatureSeguridad, A801ParSignatureSeguridad, n148ParSignatureUserName, A148ParSignatureUserName, n804ParSignatureWSUser, A804ParSignatureWSUser, n803ParSignatureWSClave, A803ParSignatureWSClave, n800ParSignatureRuta, A800ParSignatureRuta, n805ParSignatureSegundos, A805ParSignatureSegundos, n367ParImagenExt, A367ParImagenExt, n368ParImageName, A368ParImageName, n9ParRUTBoletas, A9ParRUTBoletas, A1tbCountry, A2ParCodigo});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
                     // Status 103 is reported as a locked record, and AnyError then blocks
                     // DeferredUpdate0A11 and the grid rows.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametros"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0A11 runs right after the lock check and tests AnyError
                     // itself, so a locked record leaves the image column unwritten.
                     this.DeferredUpdate0A11( ) ;
                     #pragma warning disable 162
                     if ( ( AnyError == 0 ) )
                     {
                        #pragma warning disable 162
                        if ( ( AnyError == 0 ) )
                        {
                           this.ProcessLevel0A11( ) ;
                           #pragma warning disable 162
                           if ( ( AnyError == 0 ) )
                           {
                              #pragma warning disable 162
                              // On a successful update this sets context.nUserReturn to 1; the
                              // insert path never sets it. EndLevel0A11 resets it to 0 if an error
                              // is present by then.
                              if ( IsUpd() || IsDlt() )
                              {
                                 #pragma warning restore 162
                                 #pragma warning disable 162
                                 if ( ( AnyError == 0 ) )
                                 {
                                    context.nUserReturn = 1;
                                 }
                                 #pragma warning restore 162
                              }
                              #pragma warning restore 162
                           }
                           #pragma warning restore 162
                        }
                        #pragma warning restore 162
                     }
                     #pragma warning restore 162
                     else
                     {
                        // Runs when AnyError is set after the header write. A lock (status 103)
                        // therefore produces both the lock message and this unexpected-error
                        // message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
                  #pragma warning restore 162
               }
               #pragma warning restore 162
            }
            #pragma warning restore 162
            // The commit or rollback happens here whenever the concurrency stage was reached,
            // whatever happened after it.
            this.EndLevel0A11( ) ;
         }
         this.CloseExtendedTableCursors0A11( ) ;
      }

      /// <summary>
      /// Writes A366ParImagenMenu and its n-flag through statement 13, keyed by A1tbCountry and
      /// A2ParCodigo. On the insert path the image is passed inside statement 11 instead.
      /// </summary>
      protected void DeferredUpdate0A11( )
      {
         #pragma warning disable 162
         if ( ( AnyError == 0 ) )
         {
            #pragma warning restore 162
            pr_default.execute(13, new Object[] {n366ParImagenMenu, A366ParImagenMenu, A1tbCountry, A2ParCodigo});
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
         }
      }

      /// <summary>
      /// Unlike insert and update, this skips CheckExtendedTable0A11 and runs OnDeleteControls0A11,
      /// which calls standaloneModal. Level 30 children are removed, then level 27 children, then
      /// the header through statement 14.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0A11( ) ;
         #pragma warning disable 162
         if ( ( AnyError == 0 ) )
         {
            #pragma warning restore 162
            this.CheckOptimisticConcurrency0A11( ) ;
         }
         #pragma warning disable 162
         if ( ( AnyError == 0 ) )
         {
            #pragma warning restore 162
            this.OnDeleteControls0A11( ) ;
            this.AfterConfirm0A11( ) ;
            #pragma warning disable 162
            if ( ( AnyError == 0 ) )
            {
               #pragma warning restore 162
               this.BeforeDelete0A11( ) ;
               #pragma warning disable 162
               if ( ( AnyError == 0 ) )
               {
                  #pragma warning restore 162
                  // The loop stops when RcdFound30 drops to 0 at the end of the scan. Each row
                  // found is loaded by getByPrimaryKey0A30 and deleted by Delete0A30 before the
                  // scan advances.
                  this.ScanStart0A30();
                  while ( RcdFound30 != 0 )
                  {
                     this.getByPrimaryKey0A30( ) ;
                     this.Delete0A30( ) ;
                     this.ScanNext0A30();
                  }
                  this.ScanEnd0A30();
                  // Level 27 rows are removed the same way, after all level 30 rows.
                  this.ScanStart0A27();
                  while ( RcdFound27 != 0 )
                  {
                     this.getByPrimaryKey0A27( ) ;
                     this.Delete0A27( ) ;
                     this.ScanNext0A27();
                  }
                  this.ScanEnd0A27();
                  #pragma warning disable 162
                  // The header is deleted only if no child delete set AnyError.
                  if ( ( AnyError == 0 ) )
                  {
                     #pragma warning restore 162
                     // Statement 14 is keyed only by A1tbCountry and A2ParCodigo.
                     pr_default.execute(14, new Object[] {A1tbCountry, A2ParCodigo});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
                     #pragma warning disable 162
                     if ( ( AnyError == 0 ) )
                     {
                        #pragma warning restore 162
                        #pragma warning disable 162
                        if ( ( AnyError == 0 ) )
                        {
                           #pragma warning restore 162
                           #pragma warning disable 162
                           if ( IsUpd() || IsDlt() )
                           {
                              #pragma warning restore 162
                              #pragma warning disable 162
                              if ( ( AnyError == 0 ) )
                              {
                                 context.nUserReturn = 1;
                              }
                              #pragma warning restore 162
                           }
                           #pragma warning restore 162
                        }
                        #pragma warning restore 162
                     }
                     #pragma warning restore 162
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               #pragma warning restore 162
            }
            #pragma warning restore 162
         }
         // Gx_mode is forced to "DLT" while EndLevel0A11 runs, so IsIns() is false there and
         // cursor 4 is closed. The caller's mode is then restored from sMode11.
         sMode11 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel0A11( ) ;
         Gx_mode = sMode11;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0A11( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Nothing here increments nGXsfl_246_idx, so the loop ends only because ReadRow0A30 moves to
      /// the next of the nRC_GXsfl_246 posted rows and advances the index.
      /// </summary>
      protected void ProcessNestedLevel0A30( )
      {
         nGXsfl_246_idx = 0;
         while ( nGXsfl_246_idx < nRC_GXsfl_246 )
         {
            ReadRow0A30( ) ;
            // Rows that are neither known to exist nor modified are not written, but their values
            // are still posted back below.
            if ( ( nRcdExists_30 != 0 ) || ( nIsMod_30 != 0 ) )
            {
               standaloneNotModal0A30( ) ;
               GetKey0A30( ) ;
               // Decision table: exists=0 and deleted=0 inserts. A found record with deleted and
               // exists both set is deleted. A found record with exists set alone is updated. A
               // record GetKey0A30 does not find is an error unless the row is marked deleted.
               if ( ( nRcdExists_30 == 0 ) && ( nRcdDeleted_30 == 0 ) )
               {
                  // Gx_mode is changed for each row; ProcessLevel0A11 puts the header's mode back
                  // afterwards.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0A30( ) ;
               }
               else
               {
                  if ( RcdFound30 != 0 )
                  {
                     if ( ( nRcdDeleted_30 != 0 ) && ( nRcdExists_30 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0A30( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_30 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0A30( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Example: the row exists on the page (exists=1, deleted=0) but the record is
                     // gone (RcdFound30=0). A record-deleted error is raised, tied to "PARIMGID_"
                     // plus the row suffix, and focus moves to the id field.
                     if ( nRcdDeleted_30 == 0 )
                     {
                        GXCCtl = "PARIMGID_" + sGXsfl_246_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtParImgId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row's current values, its old id and its three flags are written back under
            // names with the sGXsfl_246_idx suffix, whether or not the row was saved. NToC with 4
            // digits and no decimals, followed by LTrim, turns id 12 into "12".
            ChangePostValue( edtParImgId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A370ParImgId), 4, 0, ",", "")) ) ;
            ChangePostValue( edtParImgLogin_Internalname, A371ParImgLogin) ;
            ChangePostValue( edtParImName_Internalname, StringUtil.RTrim( A372ParImName)) ;
            ChangePostValue( edtParImgExt_Internalname, StringUtil.RTrim( A369ParImgExt)) ;
            ChangePostValue( "ZT_"+"Z370ParImgId_"+sGXsfl_246_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z370ParImgId), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_30_"+sGXsfl_246_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_30_"+sGXsfl_246_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_30), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_30_"+sGXsfl_246_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_30), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows, formatted with 5 digits and "." as
            // the separator.
            if ( nIsMod_30 != 0 )
            {
               ChangePostValue( "PARIMGID_"+sGXsfl_246_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParImgId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PARIMGLOGIN_"+sGXsfl_246_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParImgLogin_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PARIMNAME_"+sGXsfl_246_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParImName_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PARIMGEXT_"+sGXsfl_246_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParImgExt_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // The row buffer and flags are cleared after the last row so they do not carry over into
         // level 27 or the header.
         InitAll0A30( ) ;
         nRcdExists_30 = 0;
         nIsMod_30 = 0;
         nRcdDeleted_30 = 0;
      }

      /// <summary>
      /// Uses the same per-row protocol as ProcessNestedLevel0A30, but on the grid counted by
      /// nRC_GXsfl_261. Errors here are tied to "PARLINEA_" plus the row suffix.
      /// </summary>
      protected void ProcessNestedLevel0A27( )
      {
         nGXsfl_261_idx = 0;
         while ( nGXsfl_261_idx < nRC_GXsfl_261 )
         {
            ReadRow0A27( ) ;
            if ( ( nRcdExists_27 != 0 ) || ( nIsMod_27 != 0 ) )
            {
               standaloneNotModal0A27( ) ;
               GetKey0A27( ) ;
               if ( ( nRcdExists_27 == 0 ) && ( nRcdDeleted_27 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0A27( ) ;
               }
               else
               {
                  if ( RcdFound27 != 0 )
                  {
                     if ( ( nRcdDeleted_27 != 0 ) && ( nRcdExists_27 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0A27( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_27 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0A27( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_27 == 0 )
                     {
                        GXCCtl = "PARLINEA_" + sGXsfl_261_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtParLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            ChangePostValue( edtParLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A188ParLinea), 4, 0, ",", "")) ) ;
            ChangePostValue( edtParNombreArchivo_Internalname, StringUtil.RTrim( A187ParNombreArchivo)) ;
            ChangePostValue( edtParExtensionArchivo_Internalname, StringUtil.RTrim( A189ParExtensionArchivo)) ;
            ChangePostValue( cmbParMetodo_Internalname, StringUtil.RTrim( A190ParMetodo)) ;
            // Unlike level 30, the old values of the file name, extension and method are posted
            // back along with the old key.
            ChangePostValue( "ZT_"+"Z188ParLinea_"+sGXsfl_261_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z188ParLinea), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z187ParNombreArchivo_"+sGXsfl_261_idx, StringUtil.RTrim( Z187ParNombreArchivo)) ;
            ChangePostValue( "ZT_"+"Z189ParExtensionArchivo_"+sGXsfl_261_idx, StringUtil.RTrim( Z189ParExtensionArchivo)) ;
            ChangePostValue( "ZT_"+"Z190ParMetodo_"+sGXsfl_261_idx, StringUtil.RTrim( Z190ParMetodo)) ;
            ChangePostValue( "nRcdDeleted_27_"+sGXsfl_261_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_27), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_27_"+sGXsfl_261_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_27), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_27_"+sGXsfl_261_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_27), 4, 0, ",", ""))) ;
            if ( nIsMod_27 != 0 )
            {
               ChangePostValue( "PARLINEA_"+sGXsfl_261_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PARNOMBREARCHIVO_"+sGXsfl_261_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PAREXTENSIONARCHIVO_"+sGXsfl_261_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PARMETODO_"+sGXsfl_261_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbParMetodo.Enabled), 5, 0, ".", ""))) ;
            }
         }
         InitAll0A27( ) ;
         nRcdExists_27 = 0;
         nIsMod_27 = 0;
         nRcdDeleted_27 = 0;
      }

      /// <summary>
      /// Level 30 is processed before level 27. Example: an update that adds one row changes
      /// Gx_mode from "UPD" to "INS" and back to "UPD", so the IsUpd() test in Update0A11 still
      /// sees the header mode.
      /// </summary>
      protected void ProcessLevel0A11( )
      {
         sMode11 = Gx_mode;
         this.ProcessNestedLevel0A30( ) ;
         this.ProcessNestedLevel0A27( ) ;
         Gx_mode = sMode11;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Cursor 4 is closed unless the mode is insert. Cursors 5, 3, 2, 1 and 0 are closed before
      /// either the commit or the rollback, chosen by AnyError.
      /// </summary>
      protected void EndLevel0A11( )
      {
         #pragma warning disable 162
         if ( ! ( IsIns( ) ) )
         {
            #pragma warning restore 162
            pr_default.close(4);
         }
         #pragma warning disable 162
         if ( ( AnyError == 0 ) )
         {
            #pragma warning restore 162
            this.BeforeComplete0A11( ) ;
         }
         #pragma warning disable 162
         if ( ( AnyError == 0 ) )
         {
            #pragma warning restore 162
            pr_default.close(5);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            // The commit covers the header and both grid levels together, since no earlier step
            // commits.
            context.CommitDataStores("erpparametros",pr_default);
            #pragma warning disable 162
            if ( ( AnyError == 0 ) )
            {
               #pragma warning restore 162
               // ConfirmValues0A0 runs only after a successful commit, and only the commit path
               // sets trnEnded to 1.
               this.ConfirmValues0A0( ) ;
            }
            #pragma warning restore 162
            trnEnded = 1;
         }
         #pragma warning disable 162
         else
         {
            #pragma warning restore 162
            pr_default.close(5);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores("erpparametros",pr_default);
         }
         // IsModified is reset on both the commit and the rollback path.
         IsModified = 0;
         #pragma warning disable 162
         if ( ( AnyError != 0 ) )
         {
            #pragma warning restore 162
            // On error, the pending redirect location is cleared and nUserReturn is reset to 0, so
            // a failed save stays on the page.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Statement 15 selects by A1tbCountry. Status 101 means no row, which leaves RcdFound11 at
      /// 0; otherwise the first A2ParCodigo is loaded. Callers should loop with ScanNext0A11 until
      /// RcdFound11 is 0, then call ScanEnd0A11.
      /// </summary>
      public void ScanStart0A11( )
      {
         /* Using cursor T000A17 */
         pr_default.execute(15, new Object[] {A1tbCountry});
         RcdFound11 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound11 = 1;
            A2ParCodigo = T000A17_A2ParCodigo[0] ;
            // Example: key 7 is reported as "7", a trimmed 4-digit integer.
            AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
         }
      }

      protected void ScanNext0A11( )
      {
         // RcdFound11 is cleared before the status test so that reaching the end (status 101)
         // stops the caller's loop.
         pr_default.readNext(15);
         RcdFound11 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound11 = 1;
            A2ParCodigo = T000A17_A2ParCodigo[0] ;
            AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
         }
      }

      protected void ScanEnd0A11( )
      {
         // Closing statement 15 releases the scan; without it, the cursor stays open after the
         // loop.
         pr_default.close(15);
      }

      /// <summary>
      /// This hook and the other Before hooks below are empty, so the AnyError tests after their
      /// call sites react only to errors raised by earlier steps.
      /// </summary>
      protected void AfterConfirm0A11( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0A11( )
      {
      }

      protected void BeforeUpdate0A11( )
      {
      }

      protected void BeforeDelete0A11( )
      {
      }

      protected void BeforeComplete0A11( )
      {
      }

      protected void BeforeValidate0A11( )
      {
      }
   }

}
