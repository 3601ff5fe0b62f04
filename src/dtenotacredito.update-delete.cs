/*
 * Saves edits to and deletes a document header in the DTESii table, keyed by A1tbCountry,
 * A14TipoDTE and A15Folio, together with its two grids: line items (level 68) and references
 * (level 25). Update0O5 validates the header, checks optimistic concurrency and writes the header
 * row, then ProcessLevel0O5 inserts, updates or deletes each posted grid row and writes the header
 * amounts back. delete() refuses when other tables still point at the header, removes every child
 * row and then deletes the header. Every stage is gated on the shared AnyError flag, which any
 * failure sets to 1. Running totals for TotalDetalle, IVA and MntTotal are kept as A (current), O
 * (baseline) and s (checkpoint) copies so grid processing can be rolled back on error.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Net.Mail;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;

namespace GeneXus.Programs
{
   public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the header update as a chain of stages, each entered only while AnyError is still 0:
      /// validation, extended-table checks, concurrency, confirmation, the before-update rule, the
      /// row write and then the grid levels. CloseExtendedTableCursors0O5 is called on every path,
      /// including when validation fails.
      /// </summary>
      protected void Update0O5( )
      {
         this.BeforeValidate0O5( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0O5( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Optimistic locking control */
            this.CheckOptimisticConcurrency0O5( ) ;
            // If the concurrency check set AnyError, none of the later stages run and the header
            // row is not written.
            if ( AnyError == 0 )
            {
               this.AfterConfirm0O5( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate0O5( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000O20 */
                     pr_default.execute(15, new Object[] {n67SiiEstado, A67SiiEstado, n43MntNeto, A43MntNeto, n46IVA, A46IVA, n47MntTotal, A47MntTotal, n16FchEmis, A16FchEmis, n17TipoDespacho, A17TipoDespacho, n18IndTraslado, A18IndTraslado, n19IndServicio, A19IndServicio, n20FmaPago, A20FmaPago, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n29MontoEnLetras, A29MontoEnLetras, n30Vendedor, A30Vendedor, n31RutRecep, A31RutRecep, n32RznSocRecep, A32RznSocRecep, n33GiroRecep, A33GiroRecep, n34Contacto, A34Contacto, n35CorreoRecep, A35CorreoRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n39Patente, A39Patente, n40RutTrans, A40RutTrans, n41RutChofer, A41RutChofer, n42NombreChofer, A42NombreChofer, n44MntExe, A44MntExe, n45TasaIVA, A45TasaIVA, n69SiiUsrDealer, A69SiiUsrDealer, n610SiiCodeSignature, A610SiiCodeSignature, n68SiiUsrCross, A68SiiUsrCross, A1tbCountry, A14TipoDTE, A15Folio});
                     // Cursor 15 receives every header column as a null-flag and value pair,
                     // followed by the three key columns. The cursor is closed before its status
                     // is read, and the DTESii entry in the smart cache is marked as updated even
                     // when the write hit a lock.
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
                     // Status 103 is treated as a lock held elsewhere, so a RecordIsLocked message
                     // is queued. Because AnyError is then 1, the else branch below also runs and
                     // adds the unexpected-error message.
                     if ( (pr_default.getStatus(15) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESii"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0O5 has an empty body, so the AnyError test that follows sees
                     // the value left by the write itself.
                     this.DeferredUpdate0O5( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Grid rows are saved only after the header row was written without
                           // error.
                           this.ProcessLevel0O5( ) ;
                           if ( AnyError == 0 )
                           {
                              // nUserReturn is set to 1 only in update or delete mode, and only
                              // when no stage failed.
                              if ( ( IsUpd() ) || ( IsDlt() ) )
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
                        // Reached whenever AnyError is nonzero after the write, including the lock
                        // case, so this message is added alongside any earlier one.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // EndLevel0O5 runs once validation and the extended checks have passed, whether or not
            // the later stages succeeded.
            this.EndLevel0O5( ) ;
         }
         this.CloseExtendedTableCursors0O5( ) ;
      }

      /// <summary>
      /// Empty hook that runs between the header write and the grid processing. Code added here
      /// would run before ProcessLevel0O5 and could stop it by setting AnyError.
      /// </summary>
      protected void DeferredUpdate0O5( )
      {
      }

      /// <summary>
      /// Deletes the header and everything beneath it: validation, concurrency, checks for
      /// referencing rows, then each line item and each reference, and finally the header through
      /// cursor 16. Child rows are removed before the header row.
      /// </summary>
      protected void delete( )
      {
         this.BeforeValidate0O5( ) ;
         if ( AnyError == 0 )
         {
            /* Optimistic locking control */
            this.CheckOptimisticConcurrency0O5( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm0O5 runs whether or not OnDeleteControls0O5 found a blocking reference.
            // The AnyError test that follows stops the delete if either call set it.
            this.OnDeleteControls0O5( ) ;
            this.AfterConfirm0O5( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0O5( ) ;
               if ( AnyError == 0 )
               {
                  // Before the line-item loop the current A totals are reset to their O copies, so
                  // the first Delete0O68 starts from the baseline rather than from values edited
                  // on screen.
                  A139TotalDetalle = O139TotalDetalle;
                  n139TotalDetalle = false;
                  AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                  A46IVA = O46IVA;
                  n46IVA = false;
                  AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
                  A47MntTotal = O47MntTotal;
                  n47MntTotal = false;
                  AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
                  ScanStart0O68( ) ;
                  while ( RcdFound68 != 0 )
                  {
                     // Each pass loads the full row by key, deletes it and advances the scan. It
                     // then copies the A totals, as they stand after that delete, into the O
                     // fields, so the next deletion starts from them. For example, with two lines,
                     // the second delete starts from the totals left after the first.
                     getByPrimaryKey0O68( ) ;
                     Delete0O68( ) ;
                     ScanNext0O68( ) ;
                     O139TotalDetalle = A139TotalDetalle;
                     n139TotalDetalle = false;
                     AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                     O46IVA = A46IVA;
                     n46IVA = false;
                     AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
                     O47MntTotal = A47MntTotal;
                     n47MntTotal = false;
                     AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
                  }
                  ScanEnd0O68( ) ;
                  // References carry no running totals, so this loop only loads, deletes and
                  // advances.
                  ScanStart0O25( ) ;
                  while ( RcdFound25 != 0 )
                  {
                     getByPrimaryKey0O25( ) ;
                     Delete0O25( ) ;
                     ScanNext0O25( ) ;
                  }
                  ScanEnd0O25( ) ;
                  // The header itself is deleted only if no child deletion set AnyError.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000O21 */
                     pr_default.execute(16, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( IsUpd() ) || ( IsDlt() ) )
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
         // EndLevel0O5 is always called in DLT mode, even when an earlier check failed. The
         // previous Gx_mode is kept in sMode5 and put back afterwards, and each change is
         // published through AssignAttri.
         sMode5 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0O5( ) ;
         Gx_mode = sMode5;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Loads the values that the delete rules need and blocks the delete when other tables still
      /// refer to this header. Cursor 17 reads TotalDetalle for the key. When it returns status 101
      /// (no row), the total defaults to 0 and is marked not null.
      /// </summary>
      protected void OnDeleteControls0O5( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000O23 */
            pr_default.execute(17, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            if ( (pr_default.getStatus(17) != 101) )
            {
               A139TotalDetalle = T000O23_A139TotalDetalle[0];
               n139TotalDetalle = T000O23_n139TotalDetalle[0];
            }
            else
            {
               A139TotalDetalle = 0;
               n139TotalDetalle = false;
               AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            }
            pr_default.close(17);
            /* Using cursor T000O24 */
            pr_default.execute(18, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
            // The alias is taken from result slot 0 of cursor 18, looked up through SiiUsrCross,
            // without a status check.
            A506SiiUsrALias = T000O24_A506SiiUsrALias[0];
            n506SiiUsrALias = T000O24_n506SiiUsrALias[0];
            pr_default.close(18);
         }
         // Cursors 19, 20 and 21 each look for a row in another table that references the same
         // key. Any hit adds a CannotDeleteReferencedRecord message naming that table and sets
         // AnyError. All three run even after one fails, so every blocking table is reported at
         // once.
         if ( AnyError == 0 )
         {
            /* Using cursor T000O25 */
            pr_default.execute(19, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Avisos DTE"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor T000O26 */
            pr_default.execute(20, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Eventos de DTE"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            /* Using cursor T000O27 */
            pr_default.execute(21, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTESIIError"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
         }
      }

      /// <summary>
      /// Saves the line-item grid. The O totals are first copied into the s fields as a checkpoint.
      /// Each posted row is then read and, if it exists or was edited, classified by its flags into
      /// insert, delete, update or a vanished-record error.
      /// </summary>
      protected void ProcessNestedLevel0O68( )
      {
         s139TotalDetalle = O139TotalDetalle;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         s46IVA = O46IVA;
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         s47MntTotal = O47MntTotal;
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         // nRC_GXsfl_213 is the posted row count. Nothing in this loop body changes nGXsfl_213_idx
         // except the call to ReadRow0O68.
         nGXsfl_213_idx = 0;
         while ( nGXsfl_213_idx < nRC_GXsfl_213 )
         {
            ReadRow0O68( ) ;
            // Rows that neither exist in the database nor were edited get no database action; only
            // their values are echoed back below.
            if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
            {
               standaloneNotModal0O68( ) ;
               GetKey0O68( ) ;
               // A new grid row has nRcdExists_68 = 0 and nRcdDeleted_68 = 0 and goes straight to
               // Insert0O68, without consulting RcdFound68.
               if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0O68( ) ;
               }
               else
               {
                  // RcdFound68 is set by GetKey0O68. A found row that is flagged deleted and
                  // existing is deleted, and a found existing row that is not flagged is updated.
                  // A row flagged deleted that never existed gets no action.
                  if ( RcdFound68 != 0 )
                  {
                     if ( ( nRcdDeleted_68 != 0 ) && ( nRcdExists_68 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0O68( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_68 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0O68( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was marked existing and not deleted, yet its key was not found. The
                     // stored row has gone, so the error is attached to this row's NMBORDEN
                     // control and focus moves there.
                     if ( nRcdDeleted_68 == 0 )
                     {
                        GXCCtl = "NMBORDEN_" + sGXsfl_213_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtNmbOrden_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // After each processed row the A totals become the new O baseline, so the next
               // row's change adjusts totals that already include this one.
               O139TotalDetalle = A139TotalDetalle;
               n139TotalDetalle = false;
               AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
               O46IVA = A46IVA;
               n46IVA = false;
               AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
               O47MntTotal = A47MntTotal;
               n47MntTotal = false;
               AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
            }
            // Every row, processed or not, has its current values, its Z copies and its three
            // status flags written into the post values under names suffixed with sGXsfl_213_idx.
            // The O copy of MontoItem goes under a T56MontoItem_ name.
            ChangePostValue( edtNmbOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ",", "")));
            ChangePostValue( edtNmbItem_Internalname, StringUtil.RTrim( A48NmbItem));
            ChangePostValue( edtDscItem_Internalname, StringUtil.RTrim( A49DscItem));
            ChangePostValue( edtDscItemAdic_Internalname, A821DscItemAdic);
            ChangePostValue( edtQtyItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A51QtyItem, 18, 0, ",", "")));
            ChangePostValue( edtPrcItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A53PrcItem, 23, 0, ",", "")));
            ChangePostValue( edtDescuentoPct_Internalname, StringUtil.LTrim( StringUtil.NToC( A54DescuentoPct, 5, 0, ",", "")));
            ChangePostValue( edtDescuentoMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( A55DescuentoMonto, 23, 0, ",", "")));
            ChangePostValue( edtMontoItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A56MontoItem, 23, 0, ",", "")));
            ChangePostValue( "ZT_Z584NmbOrden_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", "")));
            ChangePostValue( "ZT_Z48NmbItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z48NmbItem));
            ChangePostValue( "ZT_Z51QtyItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( Z51QtyItem, 18, 0, ",", "")));
            ChangePostValue( "ZT_Z56MontoItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( Z56MontoItem, 18, 0, ",", "")));
            ChangePostValue( "ZT_Z49DscItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z49DscItem));
            ChangePostValue( "ZT_Z821DscItemAdic_"+sGXsfl_213_idx, Z821DscItemAdic);
            ChangePostValue( "ZT_Z50IndExe_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", "")));
            ChangePostValue( "ZT_Z52UnmdItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z52UnmdItem));
            ChangePostValue( "ZT_Z53PrcItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( Z53PrcItem, 18, 0, ",", "")));
            ChangePostValue( "ZT_Z54DescuentoPct_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( Z54DescuentoPct, 5, 0, ",", "")));
            ChangePostValue( "ZT_Z55DescuentoMonto_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( Z55DescuentoMonto, 18, 0, ",", "")));
            ChangePostValue( "T56MontoItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( O56MontoItem, 18, 0, ",", "")));
            ChangePostValue( "nRcdDeleted_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", "")));
            // Enabled states are echoed only for edited rows. These calls pass '.' where the value
            // calls above pass ','.
            if ( nIsMod_68 != 0 )
            {
               ChangePostValue( "NMBORDEN_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", "")));
               ChangePostValue( "NMBITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DSCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DSCITEMADIC_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
               ChangePostValue( "QTYITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PRCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DESCUENTOPCT_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", "")));
               ChangePostValue( "DESCUENTOMONTO_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", "")));
               ChangePostValue( "MONTOITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", "")));
            }
         }
         /* Start of After( level) rules */
         /* The header's VAT and total rules once more, on the total of all the lines. */
         standaloneNotModal0O68( ) ;
         /* End of After( level) rules */
         InitAll0O68( ) ;
         // On any error the O totals return to the checkpoint taken at the start, undoing the
         // per-row baseline moves. The AssignAttri calls still publish the A values, which are not
         // restored here.
         if ( AnyError != 0 )
         {
            O139TotalDetalle = s139TotalDetalle;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            O46IVA = s46IVA;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            O47MntTotal = s47MntTotal;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         // The shared row flags are cleared so later code does not see the last row's state.
         nRcdExists_68 = 0;
         nIsMod_68 = 0;
         nRcdDeleted_68 = 0;
      }

      /// <summary>
      /// Applies the same row classification to the reference grid, using nGXsfl_269_idx and
      /// nRC_GXsfl_269, but with no totals, so there is no checkpoint, baseline copy or rollback. A
      /// missing row that is not marked deleted reports its error on the TPODOCREF control.
      /// </summary>
      protected void ProcessNestedLevel0O25( )
      {
         nGXsfl_269_idx = 0;
         while ( nGXsfl_269_idx < nRC_GXsfl_269 )
         {
            ReadRow0O25( ) ;
            if ( ( nRcdExists_25 != 0 ) || ( nIsMod_25 != 0 ) )
            {
               standaloneNotModal0O25( ) ;
               GetKey0O25( ) ;
               if ( ( nRcdExists_25 == 0 ) && ( nRcdDeleted_25 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0O25( ) ;
               }
               else
               {
                  if ( RcdFound25 != 0 )
                  {
                     if ( ( nRcdDeleted_25 != 0 ) && ( nRcdExists_25 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0O25( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_25 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0O25( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_25 == 0 )
                     {
                        GXCCtl = "TPODOCREF_" + sGXsfl_269_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = cmbTpoDocRef_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The reference date is echoed in two forms: the visible field through Format with the
            // 99/99/9999 picture, and the Z copy through DToC with '/' as the separator.
            ChangePostValue( cmbTpoDocRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ".", "")));
            ChangePostValue( edtFolioRef_Internalname, StringUtil.RTrim( A62FolioRef));
            ChangePostValue( edtFchRef_Internalname, context.localUtil.Format(A63FchRef, "99/99/9999"));
            ChangePostValue( cmbCodRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", "")));
            ChangePostValue( edtRazonRef_Internalname, StringUtil.RTrim( A65RazonRef));
            ChangePostValue( "ZT_Z61TpoDocRef_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", "")));
            ChangePostValue( "ZT_Z62FolioRef_"+sGXsfl_269_idx, StringUtil.RTrim( Z62FolioRef));
            ChangePostValue( "ZT_Z63FchRef_"+sGXsfl_269_idx, context.localUtil.DToC( Z63FchRef, 0, "/"));
            ChangePostValue( "ZT_Z64CodRef_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", "")));
            ChangePostValue( "ZT_Z65RazonRef_"+sGXsfl_269_idx, StringUtil.RTrim( Z65RazonRef));
            ChangePostValue( "nRcdDeleted_25_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_25_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_25_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", "")));
            if ( nIsMod_25 != 0 )
            {
               ChangePostValue( "TPODOCREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTpoDocRef.Enabled), 5, 0, ".", "")));
               ChangePostValue( "FOLIOREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
               ChangePostValue( "FCHREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
               ChangePostValue( "CODREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
               ChangePostValue( "RAZONREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
            }
         }
         /* Start of After( level) rules */
         InitAll0O25( ) ;
         // Row flags are reset for the same reason as at the end of the line-item level.
         nRcdExists_25 = 0;
         nIsMod_25 = 0;
         nRcdDeleted_25 = 0;
      }

      /// <summary>
      /// Processes line items before references, then writes MntNeto, IVA and MntTotal for the
      /// header key through cursor 22. Gx_mode is saved in sMode5 because the nested levels switch
      /// it to INS, UPD or DLT per row.
      /// </summary>
      protected void ProcessLevel0O5( )
      {
         sMode5 = Gx_mode;
         ProcessNestedLevel0O68( ) ;
         ProcessNestedLevel0O25( ) ;
         // If either level failed, the O totals go back to the checkpoint saved at the start of
         // ProcessNestedLevel0O68. This also covers an error raised only in the reference level,
         // which that method's own rollback would not see.
         if ( AnyError != 0 )
         {
            O139TotalDetalle = s139TotalDetalle;
            n139TotalDetalle = false;
            AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
            O46IVA = s46IVA;
            n46IVA = false;
            AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
            O47MntTotal = s47MntTotal;
            n47MntTotal = false;
            AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         }
         // The mode is restored before the header amounts are written. Cursor 22 runs whether or
         // not AnyError is set.
         Gx_mode = sMode5;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         /* Using cursor T000O28 */
         pr_default.execute(22, new Object[] {n43MntNeto, A43MntNeto, n46IVA, A46IVA, n47MntTotal, A47MntTotal, A1tbCountry, A14TipoDTE, A15Folio});
         pr_default.close(22);
         // DTESii is marked as updated in the smart cache a second time, after the amounts
         // changed.
         dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
      }

   }
}
