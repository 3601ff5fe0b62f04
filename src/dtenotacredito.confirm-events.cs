/*
 * Validates the document header and its two grids before a save, and handles the form's start-up
 * setup and receiver lookups. CONFIRM_0O0 checks the header first, then walks grid 213 through
 * CONFIRM_0O68 and grid 269 through CONFIRM_0O25, keeping the header's Gx_mode in sMode5 because
 * the row loops overwrite it. Each row loop reads a posted row and picks insert, update or delete
 * from the row's flags and a key lookup. It then runs the matching checks and posts the row's
 * values, old values and flags back for the next round trip. AnyError, IsConfirmed and Gx_mode are
 * shared by all of these steps. E110O2 sets field enablement and combo options from session data,
 * and E120O2 and E130O2 fill the receiver fields through ptraereceptor.
 */
using System;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public partial class dtenotacredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void CONFIRM_0O68( )
      {
         s139TotalDetalle = O139TotalDetalle;
         n139TotalDetalle = false;
         // This posts the current A total to the client, not the O value saved just above.
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         s46IVA = O46IVA;
         n46IVA = false;
         AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
         s47MntTotal = O47MntTotal;
         n47MntTotal = false;
         AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
         // nRC_GXsfl_213 is the number of posted rows; if it is zero, the loop body never runs and
         // only the restore at the end happens.
         nGXsfl_213_idx = 0;
         while ( nGXsfl_213_idx < nRC_GXsfl_213 )
         {
            // Loads the next posted row into the A, Z and flag fields. The loop body does not
            // advance nGXsfl_213_idx itself, so this call is the one that must move it forward.
            ReadRow0O68( ) ;
            // Rows that are neither stored nor modified skip every check, but their values are
            // still posted back below.
            if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
            {
               // Looks the row up by key, and the result is read from RcdFound68. Cases: not
               // stored and not deleted means insert, or a duplicate-key error if the key is
               // found. Found and deleted means delete checks. Found, not deleted and modified
               // means update. Not found and not deleted means a record-deleted error.
               GetKey0O68( ) ;
               if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
               {
                  if ( RcdFound68 == 0 )
                  {
                     // Gx_mode is set for each row so the validation routines run in that row's
                     // mode; CONFIRM_0O0 restores the header mode afterwards.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0O68( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0O68( ) ;
                        CloseExtendedTableCursors0O68( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is only raised here, never cleared, so one passing row
                           // leaves it at 1 even if a later row fails; AnyError is what stops the
                           // header flow.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // The O totals advance once BeforeValidate0O68 passes, whether or not the
                        // extended-table checks above added an error.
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
                  }
                  else
                  {
                     // The message is tied to this row's order cell by adding the row suffix
                     // sGXsfl_213_idx to the NMBORDEN_ control name.
                     GXCCtl = "NMBORDEN_" + sGXsfl_213_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtNmbOrden_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound68 != 0 )
                  {
                     if ( nRcdDeleted_68 != 0 )
                     {
                        // For a delete, the stored row is read by key and loaded, so the delete
                        // checks see database values rather than the posted ones.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0O68( ) ;
                        Load0O68( ) ;
                        BeforeValidate0O68( ) ;
                        if ( AnyError == 0 )
                        {
                           // Delete checks do not set IsConfirmed; only the insert and update
                           // paths do.
                           OnDeleteControls0O68( ) ;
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
                     }
                     else
                     {
                        // A stored row that is neither deleted nor modified needs no checks and
                        // falls through to the repost.
                        if ( nIsMod_68 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0O68( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0O68( ) ;
                              CloseExtendedTableCursors0O68( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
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
                        }
                     }
                  }
                  else
                  {
                     // A row posted as stored but no longer found by key is an error unless it was
                     // also marked deleted, in which case there is nothing left to remove.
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
            }
            // Every row is posted back, checked or not, so values changed by the checks reach the
            // form. NToC pads to the given width and LTrim removes the padding: NmbOrden 7 with
            // width 2 becomes " 7" and then "7".
            ChangePostValue( edtNmbOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ",", "")));
            ChangePostValue( edtNmbItem_Internalname, StringUtil.RTrim( A48NmbItem));
            ChangePostValue( edtDscItem_Internalname, StringUtil.RTrim( A49DscItem));
            ChangePostValue( edtDscItemAdic_Internalname, A821DscItemAdic);
            ChangePostValue( edtQtyItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ",", "")));
            ChangePostValue( edtPrcItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ",", "")));
            ChangePostValue( edtDescuentoPct_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A54DescuentoPct), 5, 0, ",", "")));
            ChangePostValue( edtDescuentoMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A55DescuentoMonto), 23, 0, ",", "")));
            ChangePostValue( edtMontoItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ",", "")));
            // The Z fields carry each row's stored values under ZT_ names with the row suffix, so
            // the next request can compare them with the edited cells.
            ChangePostValue( "ZT_Z584NmbOrden_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", "")));
            ChangePostValue( "ZT_Z48NmbItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z48NmbItem));
            ChangePostValue( "ZT_Z51QtyItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", "")));
            ChangePostValue( "ZT_Z56MontoItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56MontoItem), 18, 0, ",", "")));
            ChangePostValue( "ZT_Z49DscItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z49DscItem));
            ChangePostValue( "ZT_Z821DscItemAdic_"+sGXsfl_213_idx, Z821DscItemAdic);
            ChangePostValue( "ZT_Z50IndExe_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", "")));
            ChangePostValue( "ZT_Z52UnmdItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z52UnmdItem));
            ChangePostValue( "ZT_Z53PrcItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53PrcItem), 18, 0, ",", "")));
            ChangePostValue( "ZT_Z54DescuentoPct_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54DescuentoPct), 5, 0, ",", "")));
            ChangePostValue( "ZT_Z55DescuentoMonto_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z55DescuentoMonto), 18, 0, ",", "")));
            // MontoItem's O value is posted under its own T56MontoItem_ name, separate from the Z
            // copy above.
            ChangePostValue( "T56MontoItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O56MontoItem), 18, 0, ",", "")));
            // The three row flags are posted back so the next request sorts the row into the same
            // insert, update or delete case.
            ChangePostValue( "nRcdDeleted_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", "")));
            // Enabled states are only posted for modified rows; they are formatted with a "."
            // separator, while the values above use ",".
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
         // Puts back the O totals kept at entry, so this pass leaves them as they were when the
         // method started.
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

      /// <summary>
      /// Confirms the document before it is deleted: the delete checks on the header (or, outside
      /// delete mode, its rules), then every line and reference of the grids.
      /// </summary>
      protected void CONFIRM_0O0( )
      {
         // The header is checked first; the grids are only confirmed when the header adds no
         // error.
         BeforeValidate0O5( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0O5( ) ;
            }
            else
            {
               CheckExtendedTable0O5( ) ;
               CloseExtendedTableCursors0O5( ) ;
            }
         }
         // Gx_mode is saved in sMode5 because both row loops set it to INS, UPD or DLT for each
         // row.
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode5 = Gx_mode;
            // Lines from grid 213 are checked before the references from grid 269; if a line
            // fails, the references are not checked.
            CONFIRM_0O68( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_0O25( ) ;
               if ( AnyError == 0 )
               {
                  /* Restore parent mode. */
                  Gx_mode = sMode5;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The header's IsConfirmed is set only when the header and both grids pass;
                  // otherwise only whatever rows passed have set it.
                  IsConfirmed = 1;
                  AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
               }
            }
            /* Restore parent mode. */
            Gx_mode = sMode5;
            // Gx_mode is put back even when a grid failed, so the form keeps the header's mode and
            // not the last row's.
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Confirms the reference rows of grid 269 with the same case table as CONFIRM_0O68, but it
      /// keeps no running totals.
      /// </summary>
      protected void CONFIRM_0O25( )
      {
         // With nRC_GXsfl_269 at zero, no reference row is read or posted.
         nGXsfl_269_idx = 0;
         while ( nGXsfl_269_idx < nRC_GXsfl_269 )
         {
            // As with the lines grid, the loop relies on ReadRow0O25 to move nGXsfl_269_idx
            // forward.
            ReadRow0O25( ) ;
            if ( ( nRcdExists_25 != 0 ) || ( nIsMod_25 != 0 ) )
            {
               GetKey0O25( ) ;
               // Same cases as the lines grid: insert, duplicate-key error, delete, update, or
               // record-deleted error, decided by the row flags and RcdFound25.
               if ( ( nRcdExists_25 == 0 ) && ( nRcdDeleted_25 == 0 ) )
               {
                  if ( RcdFound25 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0O25( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0O25( ) ;
                        CloseExtendedTableCursors0O25( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // Errors for a reference row are tied to its TPODOCREF_ cell through the row
                     // suffix.
                     GXCCtl = "TPODOCREF_" + sGXsfl_269_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = cmbTpoDocRef_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound25 != 0 )
                  {
                     if ( nRcdDeleted_25 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The stored reference is read by key and loaded before the delete checks,
                        // so the checks see stored values.
                        getByPrimaryKey0O25( ) ;
                        Load0O25( ) ;
                        BeforeValidate0O25( ) ;
                        if ( AnyError == 0 )
                        {
                           // Delete checks on a reference row do not raise IsConfirmed.
                           OnDeleteControls0O25( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_25 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0O25( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0O25( ) ;
                              CloseExtendedTableCursors0O25( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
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
            // The reference type is posted with width 3 and the code with width 1. The edited date
            // is posted in the 99/99/9999 display form, while its Z copy below goes through DToC
            // with a "/" separator.
            ChangePostValue( cmbTpoDocRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ".", ""))) ;
            ChangePostValue( edtFolioRef_Internalname, StringUtil.RTrim( A62FolioRef)) ;
            ChangePostValue( edtFchRef_Internalname, context.localUtil.Format(A63FchRef, "99/99/9999")) ;
            ChangePostValue( cmbCodRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", ""))) ;
            ChangePostValue( edtRazonRef_Internalname, StringUtil.RTrim( A65RazonRef)) ;
            ChangePostValue( "ZT_Z61TpoDocRef_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z62FolioRef_"+sGXsfl_269_idx, StringUtil.RTrim( Z62FolioRef)) ;
            ChangePostValue( "ZT_Z63FchRef_"+sGXsfl_269_idx, context.localUtil.DToC( Z63FchRef, 0, "/")) ;
            ChangePostValue( "ZT_Z64CodRef_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z65RazonRef_"+sGXsfl_269_idx, StringUtil.RTrim( Z65RazonRef)) ;
            // Row flags are reposted so the next request classifies the reference row the same
            // way.
            ChangePostValue( "nRcdDeleted_25_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_25_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_25_"+sGXsfl_269_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", ""))) ;
            // The combo boxes report Enabled through their control objects, while the text fields
            // use their edt*_Enabled fields.
            if ( nIsMod_25 != 0 )
            {
               ChangePostValue( "TPODOCREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTpoDocRef.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FOLIOREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FCHREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CODREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RAZONREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void ResetCaption0O0( )
      {
      }

      /// <summary>
      /// Runs the form's start-up setup. It reads access data from the session, locks fields by
      /// profile and document type, sets the caption, and rebuilds the reference-type combo.
      /// </summary>
      protected void E110O2( )
      {
         returnInSub = false;
         // The tbCountry field is always hidden here.
         edttbCountry_Visible = 0;
         AssignProp("", false, edttbCountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edttbCountry_Visible), 5, 0), true);
         // Fills AV22sdtAcceso from the XML kept under the session key "Acceso"; user code,
         // profile and credit-note type are read from it.
         AV22sdtAcceso.FromXml(AV23Websession.Get("Acceso"), null, "", "");
         AV21Usuario = AV22sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV21Usuario", AV21Usuario);
         AV20UsrPerfil = AV22sdtAcceso.gxTpr_Usrperfil;
         AssignAttri("", false, "AV20UsrPerfil", StringUtil.Str( (decimal)(AV20UsrPerfil), 1, 0));
         AV24UsrTipoNC = AV22sdtAcceso.gxTpr_Usrtiponc;
         AssignAttri("", false, "AV24UsrTipoNC", StringUtil.Str( (decimal)(AV24UsrTipoNC), 1, 0));
         // For profiles 3 and 4 the amount, folio and date fields are disabled. The grid column
         // flags are only stored in fields and reach rows where row code reads them, such as the
         // Enabled posts in CONFIRM_0O68.
         if ( ( AV20UsrPerfil == 3 ) || ( AV20UsrPerfil == 4 ) )
         {
            edtMntExe_Enabled = 0;
            AssignProp("", false, edtMntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntExe_Enabled), 5, 0), true);
            edtMntNeto_Enabled = 0;
            AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
            edtMntTotal_Enabled = 0;
            AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
            edtIVA_Enabled = 0;
            AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
            edtPrcItem_Enabled = 0;
            edtDescuentoMonto_Enabled = 0;
            edtDescuentoPct_Enabled = 0;
            edtMontoItem_Enabled = 0;
            edtFolioInterno_Enabled = 0;
            AssignProp("", false, edtFolioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInterno_Enabled), 5, 0), true);
            edtFchEmis_Enabled = 0;
            AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
         }
         // Modes other than the four below leave Gx_msg unchanged.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Gx_msg = "Ingreso";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Gx_msg = "Actualización";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            Gx_msg = "Eliminar";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            Gx_msg = "Visualizar";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         // The caption joins the session's TITULO with the mode word: with TITULO "Notas" in INS
         // mode it reads "Notas > Ingreso".
         lblTxtsoporte_Caption = AV23Websession.Get("TITULO") + " > " + Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
         // The combo is cleared before adding items, so repeated runs do not duplicate entries;
         // "0" "(*none)" is always the first option.
         cmbTpoDocRef.removeAllItems();
         cmbTpoDocRef.addItem("0", "(*none)", 0);
         // When AV8TipoDte is 56, the amount fields and the grid's price, discount, amount and
         // quantity columns are disabled, and "61" is the only reference type added.
         if ( AV8TipoDte == 56 )
         {
            edtMntExe_Enabled = 0;
            AssignProp("", false, edtMntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntExe_Enabled), 5, 0), true);
            edtMntNeto_Enabled = 0;
            AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
            edtMntTotal_Enabled = 0;
            AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
            edtIVA_Enabled = 0;
            AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
            edtPrcItem_Enabled = 0;
            edtDescuentoPct_Enabled = 0;
            edtDescuentoMonto_Enabled = 0;
            edtMontoItem_Enabled = 0;
            edtQtyItem_Enabled = 0;
            cmbTpoDocRef.addItem("61", "Nota de Credito", 0);
         }
         // When AV8TipoDte is 61, four reference types are offered; for any other value, the combo
         // holds only "(*none)".
         if ( AV8TipoDte == 61 )
         {
            cmbTpoDocRef.addItem("33", "Factura Afecta", 0);
            cmbTpoDocRef.addItem("34", "Factura Exenta", 0);
            cmbTpoDocRef.addItem("56", "Nota Débito", 0);
            cmbTpoDocRef.addItem("46", "Factura Compra", 0);
         }
         // The tax-rate combo is disabled first and enabled again only when AV24UsrTipoNC is 3, so
         // the order of these two steps sets the default.
         cmbTasaIVA.Enabled = 0;
         AssignProp("", false, cmbTasaIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTasaIVA.Enabled), 5, 0), true);
         if ( AV24UsrTipoNC == 3 )
         {
            cmbTasaIVA.Enabled = 1;
            AssignProp("", false, cmbTasaIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTasaIVA.Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Fills the receiver fields by calling ptraereceptor with the mode argument "G"; E130O2 is
      /// the same call with "P".
      /// </summary>
      protected void E120O2( )
      {
         returnInSub = false;
         GXt_char1 = "G";
         // GXt_char1 and GXt_int2 are passed by ref, so they are set before each call rather than
         // trusted to hold earlier values.
         GXt_int2 = 0;
         // All receiver fields are passed by ref, so the procedure can overwrite them; each is
         // then posted to the client.
         new ptraereceptor(context ).execute( ref  A1tbCountry, ref  A31RutRecep, ref  A32RznSocRecep, ref  A33GiroRecep, ref  A36DirRecep, ref  A37CmnaRecep, ref  A38CiudadRecep, ref  A34Contacto, ref  GXt_char1, ref  GXt_int2) ;
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         AssignAttri("", false, "A31RutRecep", A31RutRecep);
         AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
         AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
         AssignAttri("", false, "A36DirRecep", A36DirRecep);
         AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
         AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
         AssignAttri("", false, "A34Contacto", A34Contacto);
         // A receiver field that is empty or holds only spaces gets its null flag set. For
         // example, "   " trims to "" and gives true. A1tbCountry has no null flag here.
         n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
         n32RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ? true : false);
         n33GiroRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) ? true : false);
         n36DirRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) ? true : false);
         n37CmnaRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) ? true : false);
         n38CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) ? true : false);
         n34Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto)) ? true : false);
      }

      /// <summary>
      /// Same lookup as E120O2, differing only in the mode argument "P".
      /// </summary>
      protected void E130O2( )
      {
         returnInSub = false;
         // "P" here instead of "G" is the only difference from E120O2.
         GXt_char1 = "P";
         GXt_int2 = 0;
         new ptraereceptor(context ).execute( ref  A1tbCountry, ref  A31RutRecep, ref  A32RznSocRecep, ref  A33GiroRecep, ref  A36DirRecep, ref  A37CmnaRecep, ref  A38CiudadRecep, ref  A34Contacto, ref  GXt_char1, ref  GXt_int2) ;
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
         AssignAttri("", false, "A31RutRecep", A31RutRecep);
         AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
         AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
         AssignAttri("", false, "A36DirRecep", A36DirRecep);
         AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
         AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
         AssignAttri("", false, "A34Contacto", A34Contacto);
         // The null flags are set from the returned values in the same way as in E120O2.
         n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ? true : false);
         n32RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) ? true : false);
         n33GiroRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) ? true : false);
         n36DirRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) ? true : false);
         n37CmnaRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) ? true : false);
         n38CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) ? true : false);
         n34Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A34Contacto)) ? true : false);
      }

   }

}
