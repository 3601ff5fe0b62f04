/*
 * Saves the detail lines of one document posted from a web grid, then its header totals, within
 * one data-store transaction. ProcessLevel1K5 keeps the caller's Gx_mode while
 * ProcessNestedLevel1K68 walks the posted rows. For each row it chooses insert, update or delete
 * and echoes the row back into the post data. ProcessLevel1K5 then writes four header totals for
 * the key A1tbCountry, A14TipoDTE, A15Folio, and those writes stay open until EndLevel1K5 commits
 * or rolls them back. The O*, s* and A* totals, AnyError and the row flags nRcdExists_68,
 * nRcdDeleted_68 and nIsMod_68 are shared across these methods, and the rest scans header keys
 * over cursor 27 and sets which controls are editable.
 */
using System ;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GeneXus.Programs {
   public partial class dtecompras : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs one pass over the nRC_GXsfl_201 posted rows of the line grid. The O* fields hold the
      /// totals as they stood before the current row. The method snapshots them into s* first,
      /// moves them up to A* after each processed row, and copies the snapshot back if anything
      /// fails. AnyError is set here but never cleared, so an error already pending before the call
      /// also triggers that restore.
      /// </summary>
      protected void ProcessNestedLevel1K68( )
      {
         // Snapshot of the totals before any row is applied; the error branches below and
         // ProcessLevel1K5 copy it back into the O* fields.
         s139TotalDetalle = O139TotalDetalle;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         s340TotalLineas = O340TotalLineas;
         AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
         s43MntNeto = O43MntNeto;
         // The n flag travels with A43MntNeto into cursor 26 in ProcessLevel1K5; clearing it here,
         // and for the other three amounts, keeps each amount marked as present.
         n43MntNeto = false;
         AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
         s46IVA = O46IVA;
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         s811RetMonto = O811RetMonto;
         n811RetMonto = false;
         AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
         s47MntTotal = O47MntTotal;
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         // Rows are counted from 0 up to the posted row count; with a count of 0 no row is read,
         // and the line-count check after the loop then rests on A340TotalLineas alone.
         nGXsfl_201_idx = 0;
         while ( nGXsfl_201_idx < nRC_GXsfl_201 )
         {
            ReadRow1K68( ) ;
            // Rows reported as neither stored nor edited, such as an untouched blank line, get no
            // database work and leave the O* totals alone, though their values are still echoed
            // into the post data below.
            if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
            {
               // standaloneNotModal1K68 switches off the discount, line amount and header total
               // controls before the row is keyed and written.
               standaloneNotModal1K68( ) ;
               GetKey1K68( ) ;
               // A row that is neither stored nor marked deleted is new and is inserted, whatever
               // RcdFound68 holds. Gx_mode changes per row and is also sent to the client, which
               // is why ProcessLevel1K5 saves and restores it.
               if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1K68( ) ;
               }
               else
               {
                  // A stored or deleted row: what happens next depends on whether the lookup found
                  // it, i.e. RcdFound68 is non-zero.
                  if ( RcdFound68 != 0 )
                  {
                     // Deletion needs both flags, meaning a stored row the user removed. A row
                     // added and then removed in the grid (deleted, not stored) matches neither
                     // this branch nor the update branch and is left alone.
                     if ( ( nRcdDeleted_68 != 0 ) && ( nRcdExists_68 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1K68( ) ;
                     }
                     else
                     {
                        // Example: nRcdExists_68 = 1, nRcdDeleted_68 = 0 and RcdFound68 = 1 give
                        // UPD.
                        if ( nRcdExists_68 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1K68( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The grid says the row is stored but the lookup did not find it. Unless the
                     // user was deleting it anyway, this adds the record-deleted message against
                     // this row's order control, sets AnyError and moves focus there.
                     if ( nRcdDeleted_68 == 0 )
                     {
                        GXCCtl = "NMBORDEN_" + sGXsfl_201_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = cmbNmbOrden_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // After each processed row the O* totals catch up to the current A* values, so the
               // next row starts from totals that include this one; if the pass later fails, the
               // s* snapshot undoes these moves.
               O139TotalDetalle = A139TotalDetalle;
               AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
               O340TotalLineas = A340TotalLineas;
               AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
               O43MntNeto = A43MntNeto;
               n43MntNeto = false;
               AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
               O46IVA = A46IVA;
               n46IVA = false;
               AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
               O811RetMonto = A811RetMonto;
               n811RetMonto = false;
               AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
               O47MntTotal = A47MntTotal;
               n47MntTotal = false;
               AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            }
            // Each row, processed or skipped, is written back into the posted form data under its
            // control name so a redisplay shows what was entered; the order number is formatted
            // with '.' as separator and the other numbers with ','.
            ChangePostValue(cmbNmbOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ".", ""))) ;
            ChangePostValue(edtNmbItem_Internalname, StringUtil.RTrim( A48NmbItem)) ;
            ChangePostValue(edtDscItem_Internalname, StringUtil.RTrim( A49DscItem)) ;
            ChangePostValue(edtDscItemAdic_Internalname, A821DscItemAdic) ;
            ChangePostValue(edtQtyItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ",", ""))) ;
            ChangePostValue(edtPrcItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ",", ""))) ;
            ChangePostValue(edtDescuentoPct_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A54DescuentoPct), 5, 0, ",", ""))) ;
            ChangePostValue(edtDescuentoMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A55DescuentoMonto), 23, 0, ",", ""))) ;
            ChangePostValue(edtMontoItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ",", ""))) ;
            // The ZT_Z* entries carry the row's Z values set by ZM1K68, keyed by column and row
            // index, e.g. "ZT_Z48NmbItem_" followed by sGXsfl_201_idx.
            ChangePostValue("ZT_Z584NmbOrden_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", ""))) ;
            ChangePostValue("ZT_Z48NmbItem_"+sGXsfl_201_idx, StringUtil.RTrim( Z48NmbItem)) ;
            ChangePostValue("ZT_Z56MontoItem_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56MontoItem), 18, 0, ",", ""))) ;
            ChangePostValue("ZT_Z49DscItem_"+sGXsfl_201_idx, StringUtil.RTrim( Z49DscItem)) ;
            ChangePostValue("ZT_Z821DscItemAdic_"+sGXsfl_201_idx, Z821DscItemAdic) ;
            ChangePostValue("ZT_Z50IndExe_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", ""))) ;
            ChangePostValue("ZT_Z51QtyItem_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", ""))) ;
            ChangePostValue("ZT_Z52UnmdItem_"+sGXsfl_201_idx, StringUtil.RTrim( Z52UnmdItem)) ;
            ChangePostValue("ZT_Z53PrcItem_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53PrcItem), 18, 0, ",", ""))) ;
            ChangePostValue("ZT_Z54DescuentoPct_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54DescuentoPct), 5, 0, ",", ""))) ;
            ChangePostValue("ZT_Z55DescuentoMonto_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z55DescuentoMonto), 18, 0, ",", ""))) ;
            // The old line amount O56MontoItem is posted under a T prefix, apart from the Z
            // values.
            ChangePostValue("T56MontoItem_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O56MontoItem), 18, 0, ",", ""))) ;
            // The three row flags are posted with the row as well, so stored, deleted and edited
            // states stay attached to it in the form data.
            ChangePostValue("nRcdDeleted_68_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_68_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_68_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", ""))) ;
            // Enabled states go back only for edited rows. They come from standaloneNotModal1K68,
            // which sets the discount and amount columns to 0, and from standaloneModal1K68, which
            // enables the two key columns only in INS mode.
            if ( nIsMod_68 != 0 )
            {
               ChangePostValue("NMBORDEN_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbNmbOrden.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("NMBITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("DSCITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("DSCITEMADIC_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("QTYITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PRCITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("DESCUENTOPCT_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("DESCUENTOMONTO_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("MONTOITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // A document must keep at least one line. If A340TotalLineas is 0 after the pass, an
         // error with no control to focus is added and AnyError is set, which triggers the restore
         // below and a rollback in EndLevel1K5.
         if ( A340TotalLineas == 0 )
         {
            GX_msglist.addItem("Debe Ingresar por lo Menos una Línea", 1, "");
            AnyError = 1;
         }
         // InitAll1K68 runs on the success and error paths alike, before the restore.
         InitAll1K68( ) ;
         // On any error the O* totals return to the snapshot, so they again match the totals from
         // before this pass.
         if ( AnyError != 0 )
         {
            O139TotalDetalle = s139TotalDetalle;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            O340TotalLineas = s340TotalLineas;
            AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
            O43MntNeto = s43MntNeto;
            n43MntNeto = false;
            AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            O46IVA = s46IVA;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            O811RetMonto = s811RetMonto;
            n811RetMonto = false;
            AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
            O47MntTotal = s47MntTotal;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         // Cleared so the flags of the last row read don't stay behind in the shared fields after
         // the loop.
         nRcdExists_68 = 0;
         nIsMod_68 = 0;
         nRcdDeleted_68 = 0;
      }

      /// <summary>
      /// Saves the lines and then the header totals of the current document. The nested pass sets
      /// Gx_mode to the mode of each row, so the parent mode is kept in sMode5 and put back
      /// afterwards.
      /// </summary>
      protected void ProcessLevel1K5( )
      {
         /* Save parent mode. */
         sMode5 = Gx_mode;
         ProcessNestedLevel1K68( ) ;
         // Same restore of the O* totals from the s* snapshot as at the end of the nested pass; it
         // runs whenever AnyError is set, including an error raised before this method.
         if ( AnyError != 0 )
         {
            O139TotalDetalle = s139TotalDetalle;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            O340TotalLineas = s340TotalLineas;
            AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
            O43MntNeto = s43MntNeto;
            n43MntNeto = false;
            AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
            O46IVA = s46IVA;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            O811RetMonto = s811RetMonto;
            n811RetMonto = false;
            AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
            O47MntTotal = s47MntTotal;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         /* Restore parent mode. */
         Gx_mode = sMode5;
         // The restored mode is pushed to the client too, replacing the last row's mode sent
         // during the loop.
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Cursor 26 receives the four header totals, each after its null flag, followed by the
         // key A1tbCountry, A14TipoDTE, A15Folio. It runs even when AnyError is set, and
         // EndLevel1K5 then rolls the write back.
         pr_default.execute(26, new Object[] {n43MntNeto, A43MntNeto, n46IVA, A46IVA, n811RetMonto, A811RetMonto, n47MntTotal, A47MntTotal, A1tbCountry, A14TipoDTE, A15Folio});
         pr_default.close(26);
         // Marks DTESii as changed in the data store's smart cache, so cached reads of it are
         // refreshed after this write.
         dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
      }

      /// <summary>
      /// Ends the transaction opened by the writes above: commit when no error is pending and both
      /// header checks pass, rollback otherwise; trnEnded becomes 1 only on the commit path.
      /// </summary>
      protected void EndLevel1K5( )
      {
         // Cursor 2 is closed first, on both paths.
         pr_default.close(2);
         if ( AnyError == 0 )
         {
            // BeforeComplete1K5 has no body, so AnyError is unchanged between the two tests.
            BeforeComplete1K5( ) ;
         }
         if ( AnyError == 0 )
         {
            // The same six cursors are closed on both paths, and here before the checks, so an
            // early return still leaves them closed.
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(20);
            pr_default.close(21);
            pr_default.close(19);
            // These checks run before the commit of an insert or update (a delete leaves the total
            // at 0): a zero total or a missing account sets AnyError, undoes the save and returns
            // before trnEnded is set. The return also skips the IsModified reset and the redirect
            // clearing at the end.
            if ( ! IsDlt( ) && ( 0 == A47MntTotal ) )
            {
               GX_msglist.addItem("ERROR: Monto Total no puede ser cero", 1, "");
               AnyError = 1;
               context.RollbackDataStores("dtecompras", pr_default);
               return  ;
            }
            if ( ! IsDlt( ) && String.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo)) )
            {
               GX_msglist.addItem("ERROR: Debe Cuenta y Cecos, si corresponde", 1, "CUENTACODIGO");
               AnyError = 1;
               GX_FocusControl = edtCuentaCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.RollbackDataStores("dtecompras", pr_default);
               return  ;
            }
            // Reached only with AnyError at 0 and both checks passed; ConfirmValues1K0 then runs
            // only if the commit left AnyError at 0.
            context.CommitDataStores("dtecompras", pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues1K0( ) ;
            }
            // Set after the commit even when ConfirmValues1K0 raised an error, since this line is
            // outside that test.
            trnEnded = 1;
         }
         else
         {
            // With an error pending, the cursors are closed and the data store's uncommitted
            // writes are rolled back, including the line writes and the header totals from cursor
            // 26.
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(20);
            pr_default.close(21);
            pr_default.close(19);
            context.RollbackDataStores("dtecompras", pr_default);
         }
         // Cleared whether the transaction committed or rolled back.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // An error cancels any pending redirect and user return, so the page stays up with its
            // messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 27 and loads the key of the first row into A1tbCountry, A14TipoDTE and
      /// A15Folio, sending each to the client. ScanNext1K5 reads on from the same cursor and
      /// ScanEnd1K5 closes it, so the calls go ScanStart1K5, then ScanNext1K5 while RcdFound5 is 1,
      /// then ScanEnd1K5.
      /// </summary>
      public void ScanStart1K5( )
      {
         /* Using cursor T001K33 */
         pr_default.execute(27);
         RcdFound5 = 0;
         // Status 101 is treated as no row: RcdFound5 stays 0 and the key fields keep whatever
         // they held before.
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound5 = 1;
            A1tbCountry = T001K33_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A14TipoDTE = T001K33_A14TipoDTE[0];
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A15Folio = T001K33_A15Folio[0];
            AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
         }
      }

      /// <summary>
      /// Advances cursor 27. On status 101 RcdFound5 drops to 0 while the A key fields keep the
      /// last row read, so callers must test RcdFound5 rather than the keys.
      /// </summary>
      protected void ScanNext1K5( )
      {
         pr_default.readNext(27);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound5 = 1;
            A1tbCountry = T001K33_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A14TipoDTE = T001K33_A14TipoDTE[0];
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A15Folio = T001K33_A15Folio[0];
            AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
         }
      }

      /// <summary>
      /// Closes cursor 27, whether the scan ran out of rows or stopped early.
      /// </summary>
      protected void ScanEnd1K5( )
      {
         pr_default.close(27);
      }

      protected void AfterConfirm1K5( )
      {
      }

      protected void BeforeInsert1K5( )
      {
      }

      protected void BeforeUpdate1K5( )
      {
      }

      protected void BeforeDelete1K5( )
      {
      }

      protected void BeforeComplete1K5( )
      {
      }

      protected void BeforeValidate1K5( )
      {
      }

      /// <summary>
      /// Makes the whole header read-only. Each listed control, including the cmbTipoDTE,
      /// cmbFmaPago and cmbTasaIVA combos and dynClienteAcreedor, gets Enabled 0 in its field, and
      /// the same value goes to the client through AssignProp. The line grid columns are not
      /// touched here.
      /// </summary>
      protected void DisableAttributes1K5( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtRznSocEmis_Enabled = 0;
         AssignProp("", false, edtRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocEmis_Enabled), 5, 0), true);
         edtGiroEmis_Enabled = 0;
         AssignProp("", false, edtGiroEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroEmis_Enabled), 5, 0), true);
         edtDirOrigen_Enabled = 0;
         AssignProp("", false, edtDirOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirOrigen_Enabled), 5, 0), true);
         edtCmnaOrigen_Enabled = 0;
         AssignProp("", false, edtCmnaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaOrigen_Enabled), 5, 0), true);
         edtCiudadOrigen_Enabled = 0;
         AssignProp("", false, edtCiudadOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadOrigen_Enabled), 5, 0), true);
         edtRutEmisor_Enabled = 0;
         AssignProp("", false, edtRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutEmisor_Enabled), 5, 0), true);
         cmbTipoDTE.Enabled = 0;
         AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
         edtFolio_Enabled = 0;
         AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
         edtFchEmis_Enabled = 0;
         AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
         dynClienteAcreedor.Enabled = 0;
         AssignProp("", false, dynClienteAcreedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynClienteAcreedor.Enabled), 5, 0), true);
         edtDirRecep_Enabled = 0;
         AssignProp("", false, edtDirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirRecep_Enabled), 5, 0), true);
         edtGiroRecep_Enabled = 0;
         AssignProp("", false, edtGiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroRecep_Enabled), 5, 0), true);
         edtVendedor_Enabled = 0;
         AssignProp("", false, edtVendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVendedor_Enabled), 5, 0), true);
         edtCmnaRecep_Enabled = 0;
         AssignProp("", false, edtCmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaRecep_Enabled), 5, 0), true);
         edtCiudadRecep_Enabled = 0;
         AssignProp("", false, edtCiudadRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadRecep_Enabled), 5, 0), true);
         edtContacto_Enabled = 0;
         AssignProp("", false, edtContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtContacto_Enabled), 5, 0), true);
         cmbFmaPago.Enabled = 0;
         AssignProp("", false, cmbFmaPago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFmaPago.Enabled), 5, 0), true);
         edtCuentaCodigo_Enabled = 0;
         AssignProp("", false, edtCuentaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCodigo_Enabled), 5, 0), true);
         edtCuentaNombre_Enabled = 0;
         AssignProp("", false, edtCuentaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaNombre_Enabled), 5, 0), true);
         edtCuentaCecos_Enabled = 0;
         AssignProp("", false, edtCuentaCecos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCecos_Enabled), 5, 0), true);
         edtMntNeto_Enabled = 0;
         AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
         edtMntExe_Enabled = 0;
         AssignProp("", false, edtMntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntExe_Enabled), 5, 0), true);
         cmbTasaIVA.Enabled = 0;
         AssignProp("", false, cmbTasaIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTasaIVA.Enabled), 5, 0), true);
         edtIVA_Enabled = 0;
         AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
         edtRetPorc_Enabled = 0;
         AssignProp("", false, edtRetPorc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRetPorc_Enabled), 5, 0), true);
         edtRetMonto_Enabled = 0;
         AssignProp("", false, edtRetMonto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRetMonto_Enabled), 5, 0), true);
         edtMntTotal_Enabled = 0;
         AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z fields, the copy of a line's values that is posted back as ZT_Z* entries.
      /// GX_JID 77 or 0 sets the non-key columns, -77 copies every column including the keys, and
      /// any other value changes nothing.
      /// </summary>
      protected void ZM1K68( short GX_JID )
      {
         if ( ( GX_JID == 77 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the values come from the T001K3 cursor buffer, the row as
            // stored; in insert mode there is no stored row, so the entered A values are used.
            // Example: GX_JID 77 outside insert mode takes Z53PrcItem from T001K3_A53PrcItem[0].
            if ( ! IsIns( )  )
            {
               Z56MontoItem = T001K3_A56MontoItem[0];
               Z49DscItem = T001K3_A49DscItem[0];
               Z821DscItemAdic = T001K3_A821DscItemAdic[0];
               Z50IndExe = T001K3_A50IndExe[0];
               Z51QtyItem = T001K3_A51QtyItem[0];
               Z52UnmdItem = T001K3_A52UnmdItem[0];
               Z53PrcItem = T001K3_A53PrcItem[0];
               Z54DescuentoPct = T001K3_A54DescuentoPct[0];
               Z55DescuentoMonto = T001K3_A55DescuentoMonto[0];
            }
            else
            {
               Z56MontoItem = A56MontoItem;
               Z49DscItem = A49DscItem;
               Z821DscItemAdic = A821DscItemAdic;
               Z50IndExe = A50IndExe;
               Z51QtyItem = A51QtyItem;
               Z52UnmdItem = A52UnmdItem;
               Z53PrcItem = A53PrcItem;
               Z54DescuentoPct = A54DescuentoPct;
               Z55DescuentoMonto = A55DescuentoMonto;
            }
         }
         // For -77 the key columns A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem and A1tbCountry
         // are copied too, all from A fields rather than the cursor buffer.
         if ( GX_JID == -77 )
         {
            Z14TipoDTE = A14TipoDTE;
            Z15Folio = A15Folio;
            Z584NmbOrden = A584NmbOrden;
            Z48NmbItem = A48NmbItem;
            Z56MontoItem = A56MontoItem;
            Z49DscItem = A49DscItem;
            Z821DscItemAdic = A821DscItemAdic;
            Z50IndExe = A50IndExe;
            Z51QtyItem = A51QtyItem;
            Z52UnmdItem = A52UnmdItem;
            Z53PrcItem = A53PrcItem;
            Z54DescuentoPct = A54DescuentoPct;
            Z55DescuentoMonto = A55DescuentoMonto;
            Z1tbCountry = A1tbCountry;
         }
      }

      /// <summary>
      /// Applies to each processed row regardless of mode: the discount percent, discount amount
      /// and line amount columns are not editable, and the four header totals are disabled on the
      /// client. The grid column flags get no AssignProp here; they reach the client through the
      /// per-row Enabled entries posted in ProcessNestedLevel1K68.
      /// </summary>
      protected void standaloneNotModal1K68( )
      {
         edtDescuentoPct_Enabled = 0;
         edtDescuentoMonto_Enabled = 0;
         edtMontoItem_Enabled = 0;
         edtMntNeto_Enabled = 0;
         AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
         edtIVA_Enabled = 0;
         AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
         edtRetMonto_Enabled = 0;
         AssignProp("", false, edtRetMonto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRetMonto_Enabled), 5, 0), true);
         edtMntTotal_Enabled = 0;
         AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
         edtMntNeto_Enabled = 0;
         AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
         edtIVA_Enabled = 0;
         AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
         edtRetMonto_Enabled = 0;
         AssignProp("", false, edtRetMonto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRetMonto_Enabled), 5, 0), true);
         edtMntTotal_Enabled = 0;
         AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
      }

      /// <summary>
      /// cmbNmbOrden and edtNmbItem, the line's key columns, are editable only while inserting.
      /// Example: Gx_mode "UPD" or "DLT" gives cmbNmbOrden.Enabled 0 and edtNmbItem_Enabled 0, and
      /// "INS" gives 1 for both.
      /// </summary>
      protected void standaloneModal1K68( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            cmbNmbOrden.Enabled = 0;
         }
         else
         {
            cmbNmbOrden.Enabled = 1;
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtNmbItem_Enabled = 0;
         }
         else
         {
            edtNmbItem_Enabled = 1;
         }
      }
   }

}
