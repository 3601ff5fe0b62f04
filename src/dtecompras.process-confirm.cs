/*
 * Handles the postback and confirmation steps of a transaction form made of a header with totals
 * and a grid of item lines, each line holding order, item, quantity, price, discount and amount.
 * Process decodes the posted event name and sends START to the start routine E111K2, and ENTER or
 * DELETE to btn_enter or btn_delete. CONFIRM_1K0 checks the header and then hands every grid row
 * to CONFIRM_1K68, which validates each row in its own mode. Gx_mode, AnyError, IsConfirmed and
 * the O/s/A total fields are shared by these steps. Gx_mode and the O totals are saved before the
 * row walk and put back after it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Posted event names carry a one-letter type prefix. A name ending in "." is a standard
      /// event; other names end in a four-character suffix. Only the standard events START, ENTER
      /// and DELETE run code here. The navigation events are only marked as handled.
      /// </summary>
      protected void Process( )
      {
         // Only POST requests are decoded; any other request method leaves the method with nothing
         // marked handled.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // Dynamic actions are loaded before the start routine runs, so that
                           // E111K2 works on a form whose actions are already set up.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E111K2( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode ENTER is still marked handled, but nothing is saved.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked handled; this
                           // method runs nothing for them.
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
                           // In display mode DELETE is marked handled but btn_delete is not
                           // called.
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        // For names without a trailing ".", the last four characters become
                        // sEvtType and are cut from sEvt. Example: "GRIDCLICK0001" gives sEvtType
                        // "0001" and sEvt "GRIDCLICK".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event whose type is not "M" ends up marked handled, including names that
                  // matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a transaction: it shows the end message, resets the flag, and in insert mode
      /// clears the form for another new record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // The message is shown only when it is not empty after trailing spaces are trimmed.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // The flag is cleared before the form is reinitialised, so a second call does nothing
            // until a transaction ends again.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are cleared by InitAll1K5, and the standalone rules run
            // again so defaults are applied to the blank record.
            if ( IsIns( ) )
            {
               InitAll1K5( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, whether or not a transaction ended.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides the delete, navigation and select image buttons and their separators in every mode.
      /// Each visibility change is followed by AssignProp so the client receives the new value as
      /// text.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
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
         // In display or delete mode the form attributes are also disabled. Display mode alone
         // hides both enter controls as well, so delete mode keeps its enter button.
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1K5( ) ;
         }
      }

      protected void set_caption( )
      {
         // A message is added only after a confirmation with no error. Delete mode gets the
         // confirm-delete text; every other mode gets the must-confirm text.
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
      /// Validates the header first and then the lines. IsConfirmed is set only if both steps leave
      /// AnyError at zero.
      /// </summary>
      protected void CONFIRM_1K0( )
      {
         BeforeValidate1K5( ) ;
         if ( AnyError == 0 )
         {
            // A delete runs only the delete controls. Insert and update run the extended-table
            // checks and then close the cursors those checks opened.
            if ( IsDlt( ) )
            {
               OnDeleteControls1K5( ) ;
            }
            else
            {
               CheckExtendedTable1K5( ) ;
               CloseExtendedTableCursors1K5( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            sMode5 = Gx_mode;
            CONFIRM_1K68( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode5;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Validates each posted grid row by its state flags: new rows as INS, deleted rows as DLT,
      /// and modified existing rows as UPD. It writes every row's values back into the post data
      /// and then checks that at least one line exists.
      /// </summary>
      protected void CONFIRM_1K68( )
      {
         s139TotalDetalle = O139TotalDetalle;
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
         s340TotalLineas = O340TotalLineas;
         AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
         s43MntNeto = O43MntNeto;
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
         // The loop covers nRC_GXsfl_201 rows. It starts at zero, so with no posted rows the loop
         // body never runs.
         nGXsfl_201_idx = 0;
         while ( nGXsfl_201_idx < nRC_GXsfl_201 )
         {
            // ReadRow1K68 loads the row's fields and its exists, modified and deleted flags, which
            // decide the branches below.
            ReadRow1K68( ) ;
            // A row that neither exists nor was modified is not validated, but its values are
            // still posted back below.
            if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
            {
               GetKey1K68( ) ;
               // For a new row that is not marked deleted, a key that is not found in storage
               // leads to insert validation. A key that is found is reported as a duplicate
               // primary key.
               if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
               {
                  if ( RcdFound68 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1K68( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1K68( ) ;
                        CloseExtendedTableCursors1K68( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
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
                  }
                  else
                  {
                     // The error is tied to the order control of that row by adding the row suffix
                     // to "NMBORDEN_", and focus moves to that control.
                     GXCCtl = "NMBORDEN_" + sGXsfl_201_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = cmbNmbOrden_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // For an existing row, a row marked deleted is reloaded and checked for
                  // deletion. A modified row is validated as an update. A row that was found and
                  // is unchanged gets no checks.
                  if ( RcdFound68 != 0 )
                  {
                     if ( nRcdDeleted_68 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The stored row is read again before the delete controls run, so the
                        // controls see stored values rather than the posted ones.
                        getByPrimaryKey1K68( ) ;
                        Load1K68( ) ;
                        BeforeValidate1K68( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1K68( ) ;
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
                     }
                     else
                     {
                        if ( nIsMod_68 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1K68( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1K68( ) ;
                              CloseExtendedTableCursors1K68( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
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
                        }
                     }
                  }
                  else
                  {
                     // An existing row that is no longer found in storage is reported as deleted.
                     // If it was also marked for deletion, it is skipped with no error.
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
            }
            // Writes the row's current values back into the post data so that the re-rendered grid
            // shows them. The ZT_ entries carry the Z-prefixed copies of each field.
            ChangePostValue( cmbNmbOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ".", ""))) ;
            ChangePostValue( edtNmbItem_Internalname, StringUtil.RTrim( A48NmbItem)) ;
            ChangePostValue( edtDscItem_Internalname, StringUtil.RTrim( A49DscItem)) ;
            ChangePostValue( edtDscItemAdic_Internalname, A821DscItemAdic) ;
            ChangePostValue( edtQtyItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A51QtyItem, 18, 0, ",", ""))) ;
            ChangePostValue( edtPrcItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A53PrcItem, 23, 0, ",", ""))) ;
            ChangePostValue( edtDescuentoPct_Internalname, StringUtil.LTrim( StringUtil.NToC( A54DescuentoPct, 5, 0, ",", ""))) ;
            ChangePostValue( edtDescuentoMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( A55DescuentoMonto, 23, 0, ",", ""))) ;
            ChangePostValue( edtMontoItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A56MontoItem, 23, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z584NmbOrden_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( Z584NmbOrden, 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z48NmbItem_"+sGXsfl_201_idx, StringUtil.RTrim( Z48NmbItem)) ;
            ChangePostValue( "ZT_Z56MontoItem_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( Z56MontoItem, 18, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z49DscItem_"+sGXsfl_201_idx, StringUtil.RTrim( Z49DscItem)) ;
            ChangePostValue( "ZT_Z821DscItemAdic_"+sGXsfl_201_idx, Z821DscItemAdic) ;
            ChangePostValue( "ZT_Z50IndExe_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z51QtyItem_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( Z51QtyItem, 18, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z52UnmdItem_"+sGXsfl_201_idx, StringUtil.RTrim( Z52UnmdItem)) ;
            ChangePostValue( "ZT_Z53PrcItem_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( Z53PrcItem, 18, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z54DescuentoPct_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( Z54DescuentoPct, 5, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z55DescuentoMonto_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( Z55DescuentoMonto, 18, 0, ",", ""))) ;
            ChangePostValue( "T56MontoItem_"+sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( O56MontoItem, 18, 0, ",", ""))) ;
            // The row's deleted, exists and modified flags are posted back, so the next request
            // reads the same row state.
            ChangePostValue( "nRcdDeleted_68_" + sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_68_" + sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_68_" + sGXsfl_201_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows.
            if ( nIsMod_68 != 0 )
            {
               ChangePostValue( "NMBORDEN_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbNmbOrden.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "NMBITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DSCITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DSCITEMADIC_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "QTYITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PRCITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DESCUENTOPCT_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DESCUENTOMONTO_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "MONTOITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", ""))) ;
            }
         }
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
         // The check runs after the totals are restored. A zero line count adds a blocking error
         // saying that at least one line must be entered.
         if ( 0 == A340TotalLineas )
         {
            GX_msglist.addItem("Debe Ingresar por lo Menos una Línea", 1, "");
            AnyError = 1;
         }
      }

      protected void ResetCaption1K0( )
      {
      }

      /// <summary>
      /// Start routine: it hides the country field, locks the amount fields for profiles 3 and 4,
      /// and builds the title caption from the session and the current mode.
      /// </summary>
      protected void E111K2( )
      {
         /* Start Routine */
         returnInSub = false;
         edttbCountry_Visible = 0;
         AssignProp("", false, edttbCountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edttbCountry_Visible), 5, 0), true);
         // For profiles 3 and 4 the emission date and the header amounts get AssignProp so the
         // client is updated. The grid price and amount only have their Enabled variable set, and
         // that value is posted per row by CONFIRM_1K68.
         if ( ( AV20usrPerfil == 4 ) || ( AV20usrPerfil == 3 ) )
         {
            edtFchEmis_Enabled = 0;
            AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
            edtPrcItem_Enabled = 0;
            edtMontoItem_Enabled = 0;
            edtMntNeto_Enabled = 0;
            AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
            edtMntTotal_Enabled = 0;
            AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
            edtIVA_Enabled = 0;
            AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
         }
         // Each of the four modes maps to a Spanish label. Any other mode leaves Gx_msg as it was.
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
         // The caption joins the session value "TITULO", the text " > " and the mode label. For
         // example, TITULO "X" in update mode gives "X > Actualización".
         lblTxtsoporte_Caption = AV25WebSession.Get("TITULO")+" > "+Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

   }

}
