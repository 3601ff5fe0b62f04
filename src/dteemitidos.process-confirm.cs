/*
 * Handles a posted form for a document with two grids. Process reads the posted event name and
 * dispatches the standard events. CONFIRM_130 validates the header first. It then validates the
 * item grid (213) and the reference grid (275) row by row. Each row loop overwrites the shared
 * Gx_mode with INS, UPD or DLT, so CONFIRM_130 saves the header mode and restores it afterward.
 * AnyError and IsConfirmed are shared flags: any failing step sets AnyError, which stops later
 * checks, and IsConfirmed records a confirmation that passed.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class dteemitidos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Acts only on POST requests. The first character of _EventName is the event type. For type
      /// "E", a trailing "." marks a standard event. Example: "EENTER." gives type "E" and
      /// "ENTER.", then "ENTER" once the dot is removed, which runs btn_enter unless the form is in
      /// display mode.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event name, grid id and row id come from hidden form fields. Only the event name
            // drives the dispatch below.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name dispatches nothing and leaves context.wbHandled untouched.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the one-character type prefix. The rest stays in sEvt for matching.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" skip all dispatch, including the wbHandled flag set at the end
               // of this block.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused here to hold the last character, which decides between
                     // the standard-event and four-character-suffix forms.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // START loads the dynamic actions before running E11132, so that
                           // handler runs after dynload_actions.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E11132 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter and delete are ignored in display mode. They are still marked
                           // as handled, so no other handler picks them up.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked handled. No
                           // navigation happens in this method.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        // Events without a trailing dot lose their last four characters, which go
                        // into sEvtType. Example: "REFRESH0003" becomes sEvtType "0003" and sEvt
                        // "REFRESH".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event that is not of type "M" is marked handled, including names that
                  // match none of the branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only once a transaction has ended (trnEnded == 1). It shows the end message if that
      /// message is non-blank after right-trimming, then reruns the standalone setup. In insert
      /// mode it also clears the record with InitAll135 and runs the setup again, so the blank
      /// record gets the same defaults.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // The flag is reset before the setup routines run, so a later call will not repeat the
            // message or the re-initialisation.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll135( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared even when trnEnded is 0. A message set without an ended
         // transaction is therefore discarded here.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Always returns an empty string rather than describing the page.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null, so callers get no content information from this page.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// First hides the delete, first, previous, next, last and select images, their separators
      /// and the delete button, whatever the mode. Each change is pushed to the client through
      /// AssignProp, with the value formatted as a trimmed number, so 0 is sent as "0". The enter
      /// controls stay visible except in display mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // In display and delete mode the delete controls are hidden again, and the record's
         // attributes are disabled so they cannot be edited.
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               // Only display mode hides the enter image, its separator and the enter button.
               // Delete mode keeps them.
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes135( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation that passed with no errors. Delete mode gets
      /// GXM_confdelete and every other mode gets GXM_mustconfirm, both looked up through
      /// context.GetMessage.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Order matters here. The header is validated first: delete controls in delete mode,
      /// otherwise extended-table checks followed by closing their cursors. The grids are checked
      /// only if the header passed, and the reference grid only if the item grid passed.
      /// IsConfirmed is set to 1 here only when the header and both grids report no error.
      /// </summary>
      protected void CONFIRM_130( )
      {
         BeforeValidate135( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls135( ) ;
            }
            else
            {
               CheckExtendedTable135( ) ;
               CloseExtendedTableCursors135( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The current mode is saved because each grid loop sets Gx_mode per row. Without this,
            // the header would be left in the last row's mode.
            sMode5 = Gx_mode;
            CONFIRM_1368( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_1325( ) ;
               if ( AnyError == 0 )
               {
                  /* Restore parent mode. */
                  Gx_mode = sMode5;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // IsConfirmed is pushed to the client formatted as a trimmed number, for example
                  // "1".
                  IsConfirmed = 1;
                  AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
               }
            }
            /* Restore parent mode. */
            Gx_mode = sMode5;
            // The mode is restored and sent back to the client even when a grid reported an error,
            // so the header never stays in a row's mode.
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Walks the reference grid up to nRC_GXsfl_275 rows. Nothing in the loop increments
      /// nGXsfl_275_idx, so the loop ends only if ReadRow1325 or its callees advance it. Rows that
      /// are neither existing nor modified skip validation, but their values are still posted back.
      /// </summary>
      protected void CONFIRM_1325( )
      {
         nGXsfl_275_idx = 0;
         while ( nGXsfl_275_idx < nRC_GXsfl_275 )
         {
            ReadRow1325( ) ;
            if ( ( nRcdExists_25 != 0 ) || ( nIsMod_25 != 0 ) )
            {
               GetKey1325( ) ;
               // A row that is new and not deleted must not match a stored key. If GetKey1325
               // finds its key (RcdFound25 != 0), the row gets a GXM_noupdate duplicate-key error
               // instead of an insert. Example: exists 0, modified 1, deleted 0, found 1 gives an
               // error on TPODOCREF_ with the row suffix.
               if ( ( nRcdExists_25 == 0 ) && ( nRcdDeleted_25 == 0 ) )
               {
                  if ( RcdFound25 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1325( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1325( ) ;
                        CloseExtendedTableCursors1325( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The control id carries the row suffix, so the message attaches to the
                     // reference-type cell of this row.
                     GXCCtl = "TPODOCREF_" + sGXsfl_275_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = dynTpoDocRef_Internalname;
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
                        // A deleted row is fetched by key and loaded before validation, so the
                        // delete controls run against the stored record.
                        getByPrimaryKey1325( ) ;
                        Load1325( ) ;
                        BeforeValidate1325( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1325( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that was found and not deleted is revalidated in update
                        // mode only if it was modified. Unmodified rows pass through untouched.
                        if ( nIsMod_25 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1325( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1325( ) ;
                              CloseExtendedTableCursors1325( ) ;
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
                     // The row was not found by its key. This is an error (GXM_recdeleted) unless
                     // the row is also marked deleted, in which case there is nothing left to
                     // remove.
                     if ( nRcdDeleted_25 == 0 )
                     {
                        GXCCtl = "TPODOCREF_" + sGXsfl_275_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dynTpoDocRef_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // After every row, the current values, the Z-prefixed values and the row-state flags
            // are written back into the posted values under names that carry the row suffix. The
            // ZT_ numbers use "," as separator where the visible fields use ".". Example: 33 is
            // written as "33" for both.
            ChangePostValue( dynTpoDocRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ".", ""))) ;
            ChangePostValue( edtFolioRef_Internalname, StringUtil.RTrim( A62FolioRef)) ;
            ChangePostValue( edtFchRef_Internalname, context.localUtil.Format(A63FchRef, "99/99/9999")) ;
            ChangePostValue( cmbCodRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", ""))) ;
            ChangePostValue( edtRazonRef_Internalname, StringUtil.RTrim( A65RazonRef)) ;
            ChangePostValue( "ZT_"+"Z61TpoDocRef_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z62FolioRef_"+sGXsfl_275_idx, StringUtil.RTrim( Z62FolioRef)) ;
            ChangePostValue( "ZT_"+"Z63FchRef_"+sGXsfl_275_idx, context.localUtil.DToC( Z63FchRef, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z64CodRef_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z65RazonRef_"+sGXsfl_275_idx, StringUtil.RTrim( Z65RazonRef)) ;
            ChangePostValue( "nRcdDeleted_25_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_25_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_25_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", ""))) ;
            // Enabled states are written back only for modified rows.
            if ( nIsMod_25 != 0 )
            {
               ChangePostValue( "TPODOCREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynTpoDocRef.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FOLIOREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "FCHREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CODREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "RAZONREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Works like the reference-grid pass, but also tracks A139TotalDetalle. The value of
      /// O139TotalDetalle on entry is saved in s139TotalDetalle and restored at the end. Within the
      /// loop, each row whose BeforeValidate passes copies A139 into O139 as the baseline for the
      /// next row. Example: O139 is 1000 on entry; if a row leaves A139 at 1500, O139 is 1500 for
      /// the next row and 1000 again on return.
      /// </summary>
      protected void CONFIRM_1368( )
      {
         s139TotalDetalle = O139TotalDetalle;
         // Setting the n flag to false marks the total as non-null before it is sent to the client
         // as an 18-digit trimmed number.
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         nGXsfl_213_idx = 0;
         while ( nGXsfl_213_idx < nRC_GXsfl_213 )
         {
            ReadRow1368( ) ;
            if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
            {
               GetKey1368( ) ;
               // Here the rules for new, deleted, modified and missing rows match the reference
               // grid. Errors attach to the NMBORDEN_ cell of the row.
               if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
               {
                  if ( RcdFound68 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1368( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1368( ) ;
                        CloseExtendedTableCursors1368( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // The baseline moves even when CheckExtendedTable1368 reported an error.
                        // Only a BeforeValidate1368 failure keeps the old baseline.
                        O139TotalDetalle = A139TotalDetalle;
                        n139TotalDetalle = false;
                        AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                     }
                  }
                  else
                  {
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
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The deleted item is loaded by key so that OnDeleteControls1368 sees the
                        // stored record. The baseline moves only after those controls run without
                        // error.
                        getByPrimaryKey1368( ) ;
                        Load1368( ) ;
                        BeforeValidate1368( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1368( ) ;
                           O139TotalDetalle = A139TotalDetalle;
                           n139TotalDetalle = false;
                           AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                        }
                     }
                     else
                     {
                        if ( nIsMod_68 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1368( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1368( ) ;
                              CloseExtendedTableCursors1368( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                              // In update mode the baseline also moves after a successful
                              // BeforeValidate1368, whatever the extended-table check reports.
                              O139TotalDetalle = A139TotalDetalle;
                              n139TotalDetalle = false;
                              AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                           }
                        }
                     }
                  }
                  else
                  {
                     // An item that is marked existing but is no longer found is an error only if
                     // the user did not also delete it.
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
            // Each item row's current values, Z values, state flags and old amount are written
            // back under names that carry the row suffix. Current price and amounts use 23 digits,
            // while the Z values use 18.
            ChangePostValue( edtNmbOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ",", ""))) ;
            ChangePostValue( edtNmbItem_Internalname, StringUtil.RTrim( A48NmbItem)) ;
            ChangePostValue( edtDscItem_Internalname, StringUtil.RTrim( A49DscItem)) ;
            ChangePostValue( edtDscItemAdic_Internalname, A821DscItemAdic) ;
            ChangePostValue( edtQtyItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ",", ""))) ;
            ChangePostValue( edtPrcItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ",", ""))) ;
            ChangePostValue( edtDescuentoPct_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A54DescuentoPct), 5, 0, ",", ""))) ;
            ChangePostValue( edtDescuentoMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A55DescuentoMonto), 23, 0, ",", ""))) ;
            ChangePostValue( edtMontoItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z584NmbOrden_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z48NmbItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z48NmbItem)) ;
            ChangePostValue( "ZT_"+"Z56MontoItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56MontoItem), 18, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z49DscItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z49DscItem)) ;
            ChangePostValue( "ZT_"+"Z821DscItemAdic_"+sGXsfl_213_idx, Z821DscItemAdic) ;
            ChangePostValue( "ZT_"+"Z50IndExe_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z51QtyItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z52UnmdItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z52UnmdItem)) ;
            ChangePostValue( "ZT_"+"Z53PrcItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53PrcItem), 18, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z54DescuentoPct_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54DescuentoPct), 5, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z55DescuentoMonto_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z55DescuentoMonto), 18, 0, ",", ""))) ;
            // The O-prefixed old amount goes out under a T56MontoItem_ name, not the ZT_ prefix
            // used for the other old values.
            ChangePostValue( "T56MontoItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O56MontoItem), 18, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified item rows, the same rule the reference
            // grid follows.
            if ( nIsMod_68 != 0 )
            {
               ChangePostValue( "NMBORDEN_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "NMBITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DSCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DSCITEMADIC_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "QTYITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PRCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DESCUENTOPCT_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DESCUENTOMONTO_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "MONTOITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Restores the entry baseline, so this confirmation pass leaves O139TotalDetalle as it
         // found it. A139TotalDetalle itself is not reset.
         O139TotalDetalle = s139TotalDetalle;
         n139TotalDetalle = false;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
      }

      /// <summary>
      /// Has an empty body, so calling it changes nothing.
      /// </summary>
      protected void ResetCaption130( )
      {
      }
   }
}
