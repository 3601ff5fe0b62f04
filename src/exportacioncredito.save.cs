/*
 * Saves an Exportacion header and two nested row grids in one transaction on pr_default: lines in
 * grid 185 and references in grid 203. Insert1I53, Update1I53 and delete run validation and
 * concurrency checks, then write or remove the header through a numbered cursor. They then process
 * the child rows and finish in EndLevel1I53, which commits or rolls back. Each step is gated on
 * the shared AnyError flag, and a failure after the extended-table check still passes through
 * EndLevel1I53. Gx_mode is shared and rewritten for each child row, so the parent mode is saved
 * and restored around the nested processing. A724ExpTotal is tracked against O724ExpTotal and
 * s724ExpTotal so a failed save can put back the previous total.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class exportacioncredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes only when BeforeValidate1I53 and CheckExtendedTable1I53 leave AnyError at 0. If
      /// either sets an error, EndLevel1I53 is skipped and only the extended-table cursors are
      /// closed.
      /// </summary>
      protected void Insert1I53( )
      {
         this.BeforeValidate1I53( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1I53( ) ;
         }
         if ( AnyError == 0 )
         {
            this.ZM1I53(0);
            // If the concurrency check sets AnyError, the else branch calls Load1I53 instead of
            // inserting. EndLevel1I53 runs afterwards in either case.
            this.CheckOptimisticConcurrency1I53( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1I53( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert1I53( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key pair A706ExpDTETipo and A705ExpDTEFolio leads the parameter list.
                     // Every other column is passed as its n-prefixed flag followed by its
                     // A-prefixed value.
                     pr_default.execute(19, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, n755ExpUsuario, A755ExpUsuario, n703ExpDTEEstado, A703ExpDTEEstado, n745ExpDTEForma, A745ExpDTEForma, n752ExpRutEmisor, A752ExpRutEmisor, n753ExpRznSocEmis, A753ExpRznSocEmis, n787ExpTipoCambio, A787ExpTipoCambio, n704ExpDTEFecha, A704ExpDTEFecha, n707ExpFechaEmbarque, A707ExpFechaEmbarque, n715ExpNave, A715ExpNave, n714ExpMarca, A714ExpMarca, n717ExpPesoNeto, A717ExpPesoNeto, n716ExpPesoBruto, A716ExpPesoBruto, n719ExpPuertoOrigen, A719ExpPuertoOrigen, n718ExpPuertoDestino, A718ExpPuertoDestino, n725ExpVin, A725ExpVin, n754ExpTasaIVA, A754ExpTasaIVA, n698ClienteAcreedor, A698ClienteAcreedor, n729MTCodigo, A729MTCodigo, n403MonedaCodigo, A403MonedaCodigo, n212FPCodigo, A212FPCodigo});
                     pr_default.close(19);
                     // The Exportacion cache entry is marked changed before the insert status is
                     // read, so this happens whatever the outcome of the insert.
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion");
                     // An insert status of 1 is reported as a duplicate primary key and sets
                     // AnyError, which skips the child rows.
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Child grids are written only after the header insert succeeds, inside
                           // the same transaction that EndLevel1I53 later commits or rolls back.
                           this.ProcessLevel1I53( ) ;
                           if ( AnyError == 0 )
                           {
                              // nUserReturn becomes 1 only on an error-free save in insert, update
                              // or delete mode. EndLevel1I53 resets it to 0 if an error appears
                              // later.
                              if ( ( IsIns( )  || IsUpd( )  || IsDlt( )  ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1I53 sets AnyError. A generic unexpected-error
                     // message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               this.Load1I53( ) ;
            }
            this.EndLevel1I53( ) ;
         }
         this.CloseExtendedTableCursors1I53( ) ;
      }

      /// <summary>
      /// Follows the same path as Insert1I53, but a failed concurrency check has no Load1I53
      /// fallback and goes straight to EndLevel1I53.
      /// </summary>
      protected void Update1I53( )
      {
         this.BeforeValidate1I53( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1I53( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1I53( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1I53( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate1I53( ) ;
                  if ( AnyError == 0 )
                  {
                     // Here the key pair comes last, after all updatable flags and values, which
                     // is the reverse of the order used by the insert.
                     pr_default.execute(20, new Object[] {n755ExpUsuario, A755ExpUsuario, n703ExpDTEEstado, A703ExpDTEEstado, n745ExpDTEForma, A745ExpDTEForma, n752ExpRutEmisor, A752ExpRutEmisor, n753ExpRznSocEmis, A753ExpRznSocEmis, n787ExpTipoCambio, A787ExpTipoCambio, n704ExpDTEFecha, A704ExpDTEFecha, n707ExpFechaEmbarque, A707ExpFechaEmbarque, n715ExpNave, A715ExpNave, n714ExpMarca, A714ExpMarca, n717ExpPesoNeto, A717ExpPesoNeto, n716ExpPesoBruto, A716ExpPesoBruto, n719ExpPuertoOrigen, A719ExpPuertoOrigen, n718ExpPuertoDestino, A718ExpPuertoDestino, n725ExpVin, A725ExpVin, n754ExpTasaIVA, A754ExpTasaIVA, n698ClienteAcreedor, A698ClienteAcreedor, n729MTCodigo, A729MTCodigo, n403MonedaCodigo, A403MonedaCodigo, n212FPCodigo, A212FPCodigo, A706ExpDTETipo, A705ExpDTEFolio});
                     pr_default.close(20);
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion");
                     // A status of 103 is reported as the Exportacion record being locked and sets
                     // AnyError.
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Exportacion"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate1I53 runs after the header write and before AnyError is
                     // tested, so any error from the lock check is seen only afterwards.
                     this.DeferredUpdate1I53( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           this.ProcessLevel1I53( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( ( IsIns( )  || IsUpd( )  || IsDlt( )  ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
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
            this.EndLevel1I53( ) ;
         }
         this.CloseExtendedTableCursors1I53( ) ;
      }

      /// <summary>
      /// Empty. It is called by Update1I53 between the header update and the child-row processing.
      /// </summary>
      protected void DeferredUpdate1I53( )
      {
      }

      /// <summary>
      /// Removes children before the header: reference rows from scan 55 first, then line rows from
      /// scan 54, and the header through cursor 21 only if no child deletion set AnyError. Unlike
      /// insert and update, it skips CheckExtendedTable1I53 and calls OnDeleteControls1I53, which
      /// can block the delete.
      /// </summary>
      protected void delete( )
      {
         this.BeforeValidate1I53( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1I53( ) ;
         }
         if ( AnyError == 0 )
         {
            // Errors raised by OnDeleteControls1I53 for referencing rows stop everything in the
            // block below, although AfterConfirm1I53 still runs.
            this.OnDeleteControls1I53( ) ;
            this.AfterConfirm1I53( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete1I53( ) ;
               if ( AnyError == 0 )
               {
                  // Each scanned row is read again by its key before it is deleted. ScanEnd1I55
                  // closes the scan cursor after the last row.
                  ScanStart1I55( ) ;
                  while ( RcdFound55 != 0 )
                  {
                     getByPrimaryKey1I55( ) ;
                     Delete1I55( ) ;
                     ScanNext1I55( ) ;
                  }
                  ScanEnd1I55( ) ;
                  // The total is reset to its stored previous value before the line rows are
                  // removed, so the line deletions start from the last confirmed figure.
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  ScanStart1I54( ) ;
                  while ( RcdFound54 != 0 )
                  {
                     getByPrimaryKey1I54( ) ;
                     Delete1I54( ) ;
                     ScanNext1I54( ) ;
                     // Copying A724ExpTotal into O724ExpTotal after each line keeps the
                     // previous-value field in step with whatever each line deletion leaves in the
                     // total.
                     O724ExpTotal = A724ExpTotal;
                     n724ExpTotal = false;
                     AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  }
                  ScanEnd1I54( ) ;
                  if ( AnyError == 0 )
                  {
                     // The header is deleted by its key pair only after both child scans have
                     // finished without error.
                     pr_default.execute(21, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
                     pr_default.close(21);
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( IsIns( )  || IsUpd( )  || IsDlt( )  ) )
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
         }
         // EndLevel1I53 runs with Gx_mode forced to DLT, so its IsIns test sees delete mode and
         // closes cursor 4. It is reached whatever AnyError holds, so a failed delete still rolls
         // back. The caller's mode is then restored and pushed back to the page.
         sMode53 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1I53( ) ;
         Gx_mode = sMode53;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Loads display values for the client named by A698ClienteAcreedor. It then refuses the
      /// delete when cursor 23 or cursor 24 still finds a row carrying this header's key.
      /// </summary>
      protected void OnDeleteControls1I53( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // Only the first buffered row of cursor 22 is used to set the client name, address and
            // country. GXAEXPPUERTODESTINO_html1I53 is then called with that country.
            pr_default.execute(22, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            A701ClienteNombre = T001I26_A701ClienteNombre[0];
            n701ClienteNombre = T001I26_n701ClienteNombre[0];
            A699ClienteDireccion = T001I26_A699ClienteDireccion[0];
            n699ClienteDireccion = T001I26_n699ClienteDireccion[0];
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T001I26_A744ClientePais[0];
            n744ClientePais = T001I26_n744ClientePais[0];
            pr_default.close(22);
            this.GXAEXPPUERTODESTINO_html1I53( A744ClientePais) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(23, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            // Any status other than 101 means a referencing row was found, and the delete is
            // refused with a message naming Error. Cursor 24 then runs the same check for Evento,
            // so both messages can appear together.
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Error"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
            pr_default.execute(24, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Evento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
         }
      }

      /// <summary>
      /// Walks each posted row of grid 185 and decides whether to insert, update or delete it. The
      /// decision uses nRcdExists_54, nRcdDeleted_54 and nIsMod_54 from ReadRow1I54, plus
      /// RcdFound54 after GetKey1I54.
      /// </summary>
      protected void ProcessNestedLevel1I54( )
      {
         // s724ExpTotal takes a snapshot of the previous total before any row is touched, so it
         // can be put back if a row fails.
         s724ExpTotal = O724ExpTotal;
         n724ExpTotal = false;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         nGXsfl_185_idx = 0;
         // No statement in this loop body increments nGXsfl_185_idx directly, so the loop advances
         // only through the calls made inside it.
         while ( nGXsfl_185_idx < nRC_GXsfl_185 )
         {
            ReadRow1I54( ) ;
            // Rows that are neither stored nor edited are not written, but their values are still
            // posted back below.
            if ( ( nRcdExists_54 != 0 ) || ( nIsMod_54 != 0 ) )
            {
               standaloneNotModal1I54( ) ;
               GetKey1I54( ) ;
               // Worked cases: a new unmarked row (exists 0, deleted 0) is inserted. A stored row
               // marked deleted (exists 1, deleted 1) is deleted if its key is found. A stored
               // unmarked row (exists 1, deleted 0) is updated. A new row marked deleted (exists
               // 0, deleted 1) is left alone.
               if ( ( nRcdExists_54 == 0 ) && ( nRcdDeleted_54 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1I54( ) ;
               }
               else
               {
                  if ( RcdFound54 != 0 )
                  {
                     if ( ( nRcdDeleted_54 != 0 ) && ( nRcdExists_54 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1I54( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_54 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1I54( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A stored row whose key no longer finds a record and that is not marked
                     // deleted raises a record-deleted error on that row's EXPLINNRO control.
                     // Focus then moves to the line-number combo.
                     if ( nRcdDeleted_54 == 0 )
                     {
                        GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = cmbExpLinNro_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // After each handled row the previous total follows the current one, so the next
               // row works from the latest value.
               O724ExpTotal = A724ExpTotal;
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            // Current values, Z-prefixed previous values and the three state flags are posted back
            // under row-suffixed names so the next request can rebuild each row's state. Enabled
            // states are posted only for modified rows.
            ChangePostValue( cmbExpLinNro_Internalname, StringUtil.RTrim( A711ExpLinNro)) ;
            ChangePostValue( edtExpLinCodigo_Internalname, StringUtil.RTrim( A709ExpLinCodigo)) ;
            ChangePostValue( edtExpLinCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", ""))) ;
            ChangePostValue( edtExpLinDescripcion_Internalname, StringUtil.RTrim( A710ExpLinDescripcion)) ;
            ChangePostValue( edtExpLinPrecioUnitario_Internalname, StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", ""))) ;
            ChangePostValue( edtExpLinSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z711ExpLinNro_"+sGXsfl_185_idx, StringUtil.RTrim( Z711ExpLinNro)) ;
            ChangePostValue( "ZT_Z709ExpLinCodigo_"+sGXsfl_185_idx, StringUtil.RTrim( Z709ExpLinCodigo)) ;
            ChangePostValue( "ZT_Z708ExpLinCantidad_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z710ExpLinDescripcion_"+sGXsfl_185_idx, StringUtil.RTrim( Z710ExpLinDescripcion)) ;
            ChangePostValue( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", ""))) ;
            ChangePostValue( "T713ExpLinSubTotal_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", ""))) ;
            if ( nIsMod_54 != 0 )
            {
               ChangePostValue( "EXPLINNRO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINCODIGO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINCANTIDAD_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINDESCRIPCION_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINSUBTOTAL_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // On error the previous total is restored from the snapshot taken at entry. The row flags
         // are then zeroed so they do not carry into later processing.
         this.InitAll1I54( ) ;
         if ( AnyError != 0 )
         {
            O724ExpTotal = s724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         nRcdExists_54 = 0;
         nIsMod_54 = 0;
         nRcdDeleted_54 = 0;
      }

      /// <summary>
      /// Applies the same per-row insert, update or delete decision as ProcessNestedLevel1I54, here
      /// for grid 203 and with no running-total bookkeeping. A missing stored row is reported on
      /// that row's EXPREFTIPO control.
      /// </summary>
      protected void ProcessNestedLevel1I55( )
      {
         nGXsfl_203_idx = 0;
         while ( nGXsfl_203_idx < nRC_GXsfl_203 )
         {
            ReadRow1I55( ) ;
            if ( ( nRcdExists_55 != 0 ) || ( nIsMod_55 != 0 ) )
            {
               standaloneNotModal1I55( ) ;
               GetKey1I55( ) ;
               if ( ( nRcdExists_55 == 0 ) && ( nRcdDeleted_55 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1I55( ) ;
               }
               else
               {
                  if ( RcdFound55 != 0 )
                  {
                     if ( ( nRcdDeleted_55 != 0 ) && ( nRcdExists_55 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1I55( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_55 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1I55( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_55 == 0 )
                     {
                        GXCCtl = "EXPREFTIPO_" + sGXsfl_203_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dynExpRefTipo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            ChangePostValue( dynExpRefTipo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A723ExpRefTipo), 4, 0, ".", ""))) ;
            ChangePostValue( edtExpRefFolio_Internalname, StringUtil.RTrim( A721ExpRefFolio)) ;
            // The reference date is posted in the 99/99/9999 format, while its previous value is
            // posted through DToC with a slash separator.
            ChangePostValue( edtExpRefFecha_Internalname, context.localUtil.Format(A720ExpRefFecha, "99/99/9999")) ;
            ChangePostValue( edtExpRefRazon_Internalname, StringUtil.RTrim( A722ExpRefRazon)) ;
            ChangePostValue( "ZT_Z723ExpRefTipo_"+sGXsfl_203_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z723ExpRefTipo), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z721ExpRefFolio_"+sGXsfl_203_idx, StringUtil.RTrim( Z721ExpRefFolio)) ;
            ChangePostValue( "ZT_Z720ExpRefFecha_"+sGXsfl_203_idx, context.localUtil.DToC( Z720ExpRefFecha, 0, "/")) ;
            ChangePostValue( "ZT_Z722ExpRefRazon_"+sGXsfl_203_idx, StringUtil.RTrim( Z722ExpRefRazon)) ;
            ChangePostValue( "nRcdDeleted_55_"+sGXsfl_203_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_55), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_55_"+sGXsfl_203_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_55), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_55_"+sGXsfl_203_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_55), 4, 0, ",", ""))) ;
            if ( nIsMod_55 != 0 )
            {
               ChangePostValue( "EXPREFTIPO_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynExpRefTipo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPREFFOLIO_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefFolio_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPREFFECHA_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefFecha_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPREFRAZON_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefRazon_Enabled), 5, 0, ".", ""))) ;
            }
         }
         this.InitAll1I55( ) ;
         nRcdExists_55 = 0;
         nIsMod_55 = 0;
         nRcdDeleted_55 = 0;
      }

      /// <summary>
      /// Saves Gx_mode because each nested row switches it to INS, UPD or DLT. Lines are processed
      /// before references, and the parent mode is restored afterwards even if a grid failed.
      /// </summary>
      protected void ProcessLevel1I53( )
      {
         /* Save parent mode. */
         sMode53 = Gx_mode;
         this.ProcessNestedLevel1I54( ) ;
         this.ProcessNestedLevel1I55( ) ;
         // Restores the total from the snapshot again, which covers a reference-row error raised
         // after ProcessNestedLevel1I54 had already returned without one.
         if ( AnyError != 0 )
         {
            O724ExpTotal = s724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         /* Restore parent mode. */
         Gx_mode = sMode53;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes the header's cursors and ends the transaction. On success it commits, runs
      /// ConfirmValues1I0 and sets trnEnded to 1; otherwise it rolls back.
      /// </summary>
      protected void EndLevel1I53( )
      {
         // Cursor 4 is closed only when not in insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete1I53 runs before the commit decision, so an error it raised would turn
            // the commit into a rollback.
            this.BeforeComplete1I53( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(5);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(22);
            context.CommitDataStores("exportacioncredito",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1I0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(5);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(22);
            context.RollbackDataStores("exportacioncredito",pr_default);
         }
         // IsModified is cleared whether the transaction committed or rolled back.
         IsModified = 0;
         // On error, context.wjLoc is emptied and nUserReturn is reset to 0, undoing the 1 set by
         // the write methods.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 25 for the current A706ExpDTETipo and A705ExpDTEFolio. RcdFound53 stays 1
      /// while a row is positioned and becomes 0 once status 101 is returned. ScanEnd1I53 must be
      /// called to close the cursor.
      /// </summary>
      public void ScanStart1I53( )
      {
         pr_default.execute(25, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         RcdFound53 = 0;
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound53 = 1;
         }
      }

      /// <summary>
      /// Moves cursor 25 forward one row. The caller must stop when RcdFound53 falls to 0.
      /// </summary>
      protected void ScanNext1I53( )
      {
         pr_default.readNext(25);
         RcdFound53 = 0;
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound53 = 1;
         }
      }

      protected void ScanEnd1I53( )
      {
         pr_default.close(25);
      }

      /// <summary>
      /// This and the Before* methods below are empty hooks called at fixed points by the write
      /// methods. Each call is followed by an AnyError check, so code added here can stop a save by
      /// setting AnyError.
      /// </summary>
      protected void AfterConfirm1I53( )
      {
      }

      protected void BeforeInsert1I53( )
      {
      }

      protected void BeforeUpdate1I53( )
      {
      }

      protected void BeforeDelete1I53( )
      {
      }

      protected void BeforeComplete1I53( )
      {
      }

      /// <summary>
      /// Called first by insert, update and delete. An error set here skips every later check and
      /// write.
      /// </summary>
      protected void BeforeValidate1I53( )
      {
      }

   }

}
