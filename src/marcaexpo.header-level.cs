/*
 * Drives a web form that edits one record keyed by tbFabrikat (name, an order of 0 to 99, short
 * name and state) and checks the rows of a posted grid of tbFab accounts. A request enters through
 * standaloneStartup. It runs the start event, then either reads the posted form or loads the
 * record named in the URL, and finally hands the posted event to Process, which sends ENTER to
 * btn_enter and DELETE to btn_delete. Gx_mode (INS, UPD, DLT or DSP) is shared state that decides
 * which checks run and which controls are enabled; several methods save it, switch it to DSP or
 * UPD for one call, and restore it. Z-prefixed fields hold the values last read, so a retyped key
 * can be told apart from the record being edited. AnyError, once set, stops the later steps.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Data.SqlClient;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class marcaexpo : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Walks the posted grid rows, nRC_GXsfl_78 of them, and sorts each row into new, deleted or
      /// modified from its posted flags and a key lookup. It then validates the row under the
      /// matching mode and writes the row's current values, saved Z values and flags back as post
      /// values, so the next round trip starts from the same state. The loop has no increment of
      /// its own, so it ends only if ReadRow1A67 moves nGXsfl_78_idx forward.
      /// </summary>
      protected void CONFIRM_1A67( )
      {
         // Starts before the first row; when nRC_GXsfl_78 is 0 the body never runs and nothing is
         // confirmed.
         nGXsfl_78_idx = 0;
         while ( nGXsfl_78_idx < nRC_GXsfl_78 )
         {
            ReadRow1A67( ) ;
            // A row that was neither loaded from the database nor edited skips validation, but its
            // post values are still rewritten below.
            if ( ( nRcdExists_67 != 0 ) || ( nIsMod_67 != 0 ) )
            {
               // The branches below read RcdFound67 as whether this row's key is already stored.
               GetKey1A67( ) ;
               // A row that was not loaded and is not marked deleted is a new row, and it may be
               // inserted only if its key is still free.
               if ( ( nRcdExists_67 == 0 ) && ( nRcdDeleted_67 == 0 ) )
               {
                  if ( RcdFound67 == 0 )
                  {
                     // Insert mode makes BeforeValidate1A67 and CheckExtendedTable1A67 apply the
                     // insert rules to this row.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1A67( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1A67( ) ;
                        CloseExtendedTableCursors1A67( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed records a clean validation pass; set_caption then asks
                           // the user to confirm.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // A new row whose key already exists is rejected. GXCCtl carries the row
                     // suffix, so the message binds to that row's account cell, and focus moves
                     // there.
                     GXCCtl = "TBFABCUENTA_" + sGXsfl_78_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edttbFabCuenta_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // This row was loaded earlier. What happens now depends on whether its key still
                  // exists and on its deleted and modified flags.
                  if ( RcdFound67 != 0 )
                  {
                     if ( nRcdDeleted_67 != 0 )
                     {
                        // For a delete, the stored row is read back and loaded before the delete
                        // checks run, so the checks see database values rather than the posted
                        // ones.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey1A67( ) ;
                        Load1A67( ) ;
                        BeforeValidate1A67( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1A67( ) ;
                        }
                     }
                     else
                     {
                        // A found row that is neither deleted nor modified needs no work; only a
                        // modified row goes through update validation.
                        if ( nIsMod_67 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1A67( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1A67( ) ;
                              CloseExtendedTableCursors1A67( ) ;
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
                     // The row was loaded but its key is now gone. Unless the row was also marked
                     // for deletion, it gets the record-deleted message; a deleted row that is
                     // already gone passes silently.
                     if ( nRcdDeleted_67 == 0 )
                     {
                        GXCCtl = "TBFABCUENTA_" + sGXsfl_78_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbFabCuenta_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Every row, checked or not, writes its current field values back; the numeric combos
            // are formatted as one digit with no decimals.
            ChangePostValue( edttbFabCuenta_Internalname, StringUtil.RTrim( A767tbFabCuenta)) ;
            ChangePostValue( cmbTbFabTipo_Internalname, StringUtil.RTrim( A766TbFabTipo)) ;
            ChangePostValue( cmbtbFabClaseOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A795tbFabClaseOrden), 1, 0, ".", ""))) ;
            ChangePostValue( edttbFabCtaNombre_Internalname, StringUtil.RTrim( A768tbFabCtaNombre)) ;
            ChangePostValue( edttbFabCecos_Internalname, StringUtil.RTrim( A769tbFabCecos)) ;
            ChangePostValue( edttbFabMovFAC_Internalname, StringUtil.RTrim( A770tbFabMovFAC)) ;
            ChangePostValue( edttbFabMovND_Internalname, StringUtil.RTrim( A771tbFabMovND)) ;
            ChangePostValue( edttbFabMovNC_Internalname, StringUtil.RTrim( A772tbFabMovNC)) ;
            ChangePostValue( edttbFabClaseFAC_Internalname, StringUtil.RTrim( A773tbFabClaseFAC)) ;
            ChangePostValue( edttbFabClaseND_Internalname, StringUtil.RTrim( A774tbFabClaseND)) ;
            ChangePostValue( edttbFabClaseNC_Internalname, StringUtil.RTrim( A775tbFabClaseNC)) ;
            ChangePostValue( cmbtbFabEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A796tbFabEstado), 1, 0, ".", ""))) ;
            // The ZT_ entries carry each row's saved (Z) values, named with the row suffix, so the
            // next post can compare the current values against the values read.
            ChangePostValue( "ZT_"+"Z767tbFabCuenta_"+sGXsfl_78_idx, StringUtil.RTrim( Z767tbFabCuenta)) ;
            ChangePostValue( "ZT_"+"Z796tbFabEstado_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z796tbFabEstado), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z766TbFabTipo_"+sGXsfl_78_idx, StringUtil.RTrim( Z766TbFabTipo)) ;
            ChangePostValue( "ZT_"+"Z795tbFabClaseOrden_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z795tbFabClaseOrden), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z768tbFabCtaNombre_"+sGXsfl_78_idx, StringUtil.RTrim( Z768tbFabCtaNombre)) ;
            ChangePostValue( "ZT_"+"Z769tbFabCecos_"+sGXsfl_78_idx, StringUtil.RTrim( Z769tbFabCecos)) ;
            ChangePostValue( "ZT_"+"Z770tbFabMovFAC_"+sGXsfl_78_idx, StringUtil.RTrim( Z770tbFabMovFAC)) ;
            ChangePostValue( "ZT_"+"Z771tbFabMovND_"+sGXsfl_78_idx, StringUtil.RTrim( Z771tbFabMovND)) ;
            ChangePostValue( "ZT_"+"Z772tbFabMovNC_"+sGXsfl_78_idx, StringUtil.RTrim( Z772tbFabMovNC)) ;
            ChangePostValue( "ZT_"+"Z773tbFabClaseFAC_"+sGXsfl_78_idx, StringUtil.RTrim( Z773tbFabClaseFAC)) ;
            ChangePostValue( "ZT_"+"Z774tbFabClaseND_"+sGXsfl_78_idx, StringUtil.RTrim( Z774tbFabClaseND)) ;
            ChangePostValue( "ZT_"+"Z775tbFabClaseNC_"+sGXsfl_78_idx, StringUtil.RTrim( Z775tbFabClaseNC)) ;
            // The three flags go back as well, so a row keeps its loaded, deleted and modified
            // state across posts.
            ChangePostValue( "nRcdDeleted_67_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_67), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_67_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_67), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_67_"+sGXsfl_78_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_67), 4, 0, ",", ""))) ;
            // Enabled states of the cells are written back only for modified rows.
            if ( nIsMod_67 != 0 )
            {
               ChangePostValue( "TBFABCUENTA_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCuenta_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABTIPO_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTbFabTipo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCLASEORDEN_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbFabClaseOrden.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCTANOMBRE_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCtaNombre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCECOS_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCecos_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABMOVFAC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovFAC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABMOVND_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovND_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABMOVNC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovNC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCLASEFAC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseFAC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCLASEND_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseND_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABCLASENC_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseNC_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBFABESTADO_"+sGXsfl_78_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbFabEstado.Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption1A0( )
      {
      }

      /// <summary>
      /// Start event: picks a caption word for the current Gx_mode and appends it to the TITULO
      /// session value, after " &gt; ", in the title label. If the mode is none of the four listed,
      /// Gx_msg keeps whatever value it already had.
      /// </summary>
      protected void E111A2( )
      {
         /* Start Routine */
         returnInSub = false;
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
         // For example, a TITULO of "Admin" in UPD mode gives the caption "Admin > Actualización".
         lblTxtsoporte_Caption = AV8WebSession.Get("TITULO")+" > "+Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Fills the Z (saved) copies. With GX_JID 6 or 0 it copies the non-key fields from the
      /// T001A5 read buffer, except in insert mode, where it copies the current A values. With -6
      /// it copies the key and every non-key field from the A values, which Load1A57 has just set
      /// from T001A6.
      /// </summary>
      protected void ZM1A57( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z739tbFabrikatName = T001A5_A739tbFabrikatName[0];
               Z740tbFabrikatOrder = T001A5_A740tbFabrikatOrder[0];
               Z737tbFabrikatNameShort = T001A5_A737tbFabrikatNameShort[0];
               Z738tbFabrikatEstado = T001A5_A738tbFabrikatEstado[0];
            }
            else
            {
               Z739tbFabrikatName = A739tbFabrikatName;
               Z740tbFabrikatOrder = A740tbFabrikatOrder;
               Z737tbFabrikatNameShort = A737tbFabrikatNameShort;
               Z738tbFabrikatEstado = A738tbFabrikatEstado;
            }
         }
         if ( GX_JID == -6 )
         {
            Z736tbFabrikat = A736tbFabrikat;
            Z739tbFabrikatName = A739tbFabrikatName;
            Z740tbFabrikatOrder = A740tbFabrikatOrder;
            Z737tbFabrikatNameShort = A737tbFabrikatNameShort;
            Z738tbFabrikatEstado = A738tbFabrikatEstado;
         }
      }

      /// <summary>
      /// Rules that hold in every mode: Gx_BScreen goes back to 0 and the second delete image
      /// button is disabled.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Sets the control states and defaults that depend on Gx_mode. Callers switch Gx_mode around
      /// a call to get another mode's rules, and CheckExtendedTable1A57 calls it with Gx_BScreen
      /// set to 1.
      /// </summary>
      protected void standaloneModal( )
      {
         // The key can be typed only when inserting and is locked in update and delete. The next
         // block repeats the locking with the same result.
         if ( IsUpd( ) || IsDlt( ) )
         {
            edttbFabrikat_Enabled = 0;
            AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         }
         else
         {
            edttbFabrikat_Enabled = 1;
            AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edttbFabrikat_Enabled = 0;
            AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         }
         // Only display mode disables the confirm image button.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            // In update and delete the key is taken from AV7tbFabrikat, which a post reads from
            // the hidden vTBFABRIKAT field. This overrides any key typed into the form.
            A736tbFabrikat = AV7tbFabrikat;
            n736tbFabrikat = false;
            AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
         }
         // When inserting from the screen (Gx_BScreen 0), a state of 0 stays 0; the only effect is
         // that n738tbFabrikatEstado is cleared, so the 0 is stored rather than null.
         if ( IsIns( )  && ( A738tbFabrikatEstado == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A738tbFabrikatEstado = 0;
            n738tbFabrikatEstado = false;
            AssignAttri("", false, "A738tbFabrikatEstado", StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0));
         }
      }

      /// <summary>
      /// Rereads the non-key fields for the key in A736tbFabrikat with cursor 4 (T001A6) and pushes
      /// each field to the client. When a row is found, ZM1A57(-6) snapshots the fields into the Z
      /// copies. When no row comes back, the A fields keep their earlier values and RcdFound57 is
      /// left unchanged.
      /// </summary>
      protected void Load1A57( )
      {
         /* Using cursor T001A6 */
         pr_default.execute(4, new Object[] {n736tbFabrikat, A736tbFabrikat});
         // Any status other than 101 is taken as a row read.
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound57 = 1;
            A739tbFabrikatName = T001A6_A739tbFabrikatName[0];
            n739tbFabrikatName = T001A6_n739tbFabrikatName[0];
            AssignAttri("", false, "A739tbFabrikatName", A739tbFabrikatName);
            A740tbFabrikatOrder = T001A6_A740tbFabrikatOrder[0];
            n740tbFabrikatOrder = T001A6_n740tbFabrikatOrder[0];
            AssignAttri("", false, "A740tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A740tbFabrikatOrder), 2, 0));
            A737tbFabrikatNameShort = T001A6_A737tbFabrikatNameShort[0];
            n737tbFabrikatNameShort = T001A6_n737tbFabrikatNameShort[0];
            AssignAttri("", false, "A737tbFabrikatNameShort", A737tbFabrikatNameShort);
            A738tbFabrikatEstado = T001A6_A738tbFabrikatEstado[0];
            n738tbFabrikatEstado = T001A6_n738tbFabrikatEstado[0];
            AssignAttri("", false, "A738tbFabrikatEstado", StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0));
            ZM1A57( -6) ;
         }
         // The cursor is closed on both paths before the load actions run.
         pr_default.close(4);
         OnLoadActions1A57( ) ;
      }

      protected void OnLoadActions1A57( )
      {
      }

      /// <summary>
      /// Does no field checks. It clears the dirty flag, sets Gx_BScreen to 1 so standaloneModal
      /// skips the insert default for the state, and reapplies the mode rules.
      /// </summary>
      protected void CheckExtendedTable1A57( )
      {
         nIsDirty_57 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors1A57( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists, with cursor 5. It sets RcdFound57 to 1 or 0 and touches
      /// no field.
      /// </summary>
      protected void GetKey1A57( )
      {
         /* Using cursor T001A7 */
         pr_default.execute(5, new Object[] {n736tbFabrikat, A736tbFabrikat});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound57 = 1;
         }
         else
         {
            RcdFound57 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the full record for A736tbFabrikat with cursor 3. On a hit it snapshots the buffer
      /// into Z, copies every field into A, and runs Load1A57 under DSP mode. On a miss it clears
      /// the non-key fields and applies the display rules. Gx_mode is saved in sMode57 and restored
      /// on both paths, so callers get their own mode back.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001A5 */
         pr_default.execute(3, new Object[] {n736tbFabrikat, A736tbFabrikat});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // This runs before the A fields change, so outside insert mode the Z copies take the
            // stored values from the buffer.
            ZM1A57( 6) ;
            RcdFound57 = 1;
            A736tbFabrikat = T001A5_A736tbFabrikat[0];
            n736tbFabrikat = T001A5_n736tbFabrikat[0];
            AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
            A739tbFabrikatName = T001A5_A739tbFabrikatName[0];
            n739tbFabrikatName = T001A5_n739tbFabrikatName[0];
            AssignAttri("", false, "A739tbFabrikatName", A739tbFabrikatName);
            A740tbFabrikatOrder = T001A5_A740tbFabrikatOrder[0];
            n740tbFabrikatOrder = T001A5_n740tbFabrikatOrder[0];
            AssignAttri("", false, "A740tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A740tbFabrikatOrder), 2, 0));
            A737tbFabrikatNameShort = T001A5_A737tbFabrikatNameShort[0];
            n737tbFabrikatNameShort = T001A5_n737tbFabrikatNameShort[0];
            AssignAttri("", false, "A737tbFabrikatNameShort", A737tbFabrikatNameShort);
            A738tbFabrikatEstado = T001A5_A738tbFabrikatEstado[0];
            n738tbFabrikatEstado = T001A5_n738tbFabrikatEstado[0];
            AssignAttri("", false, "A738tbFabrikatEstado", StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0));
            // btn_enter and btn_delete compare the key against this saved copy to detect a retyped
            // key.
            Z736tbFabrikat = A736tbFabrikat;
            sMode57 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1A57( ) ;
            // A load error turns the hit into a miss and clears the non-key fields.
            if ( AnyError == 1 )
            {
               RcdFound57 = 0;
               InitializeNonKey1A57( ) ;
            }
            Gx_mode = sMode57;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound57 = 0;
            InitializeNonKey1A57( ) ;
            sMode57 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode57;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// An existence check followed by a full read. Only the second call sets fields, and it
      /// overwrites the RcdFound57 value set by the first.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1A57( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Reads cursor 6 forward, skipping keys that compare lower than A736tbFabrikat, and takes
      /// the first key only if it is strictly greater. With stored keys A, B, C and current key B,
      /// A is skipped and the loop stops at B; B is not greater, so nothing is taken and RcdFound57
      /// stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound57 = 0;
         /* Using cursor T001A8 */
         pr_default.execute(6, new Object[] {n736tbFabrikat, A736tbFabrikat});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001A8_A736tbFabrikat[0], A736tbFabrikat) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001A8_A736tbFabrikat[0], A736tbFabrikat) > 0 ) ) )
            {
               A736tbFabrikat = T001A8_A736tbFabrikat[0];
               n736tbFabrikat = T001A8_n736tbFabrikat[0];
               AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
               RcdFound57 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next on cursor 7: it skips keys that compare greater than the current key
      /// and takes the first key only if it is strictly lower.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound57 = 0;
         /* Using cursor T001A9 */
         pr_default.execute(7, new Object[] {n736tbFabrikat, A736tbFabrikat});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001A9_A736tbFabrikat[0], A736tbFabrikat) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001A9_A736tbFabrikat[0], A736tbFabrikat) < 0 ) ) )
            {
               A736tbFabrikat = T001A9_A736tbFabrikat[0];
               n736tbFabrikat = T001A9_n736tbFabrikat[0];
               AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
               RcdFound57 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Confirm action. In insert mode it always inserts. Otherwise, a found record is updated or
      /// deleted only if the key still matches its saved copy. A key that is not found is inserted
      /// when it was retyped or when the mode is not UPD, and gets the record-deleted message in
      /// UPD mode. A clean update or delete then sets nUserReturn so control goes back to the
      /// caller.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey1A57 only sets RcdFound57 for the branches below; it reads no fields.
         GetKey1A57( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edttbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1A57( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound57 == 1 )
            {
               // The key changed after the record was read. The saved key is put back and the user
               // is told to read the record before updating.
               if ( StringUtil.StrCmp(A736tbFabrikat, Z736tbFabrikat) != 0 )
               {
                  A736tbFabrikat = Z736tbFabrikat;
                  n736tbFabrikat = false;
                  AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBFABRIKAT");
                  AnyError = 1;
                  GX_FocusControl = edttbFabrikat_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edttbFabrikat_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Update1A57( ) ;
                  GX_FocusControl = edttbFabrikat_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // Not found, and the key differs from the saved one: this is treated as a new
               // record.
               if ( StringUtil.StrCmp(A736tbFabrikat, Z736tbFabrikat) != 0 )
               {
                  GX_FocusControl = edttbFabrikat_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1A57( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Same key, but the record is gone. In update mode this is reported as deleted;
                  // in any other mode the record is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBFABRIKAT");
                     AnyError = 1;
                     GX_FocusControl = edttbFabrikat_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edttbFabrikat_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1A57( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path. After a delete it has already run once, so this second call finds
         // trnEnded at 0 and only clears endTrnMsgTxt.
         AfterTrn( ) ;
         // Only a clean update or delete returns to the caller; after an insert the page stays on
         // the cleared form.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the key on the form equals the saved key. Otherwise it restores the
      /// saved key and tells the user to read the record first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A736tbFabrikat, Z736tbFabrikat) != 0 )
         {
            A736tbFabrikat = Z736tbFabrikat;
            n736tbFabrikat = false;
            AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBFABRIKAT");
            AnyError = 1;
            GX_FocusControl = edttbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// The order matters: disable_std_buttons reads the Gx_mode that standaloneStartupServer
      /// sets, and Process dispatches the event only after state and control rules are in place.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the start event (the caption), then reads the posted form: the saved (Z) values, the
      /// hidden values and the brand's fields, checks the hidden fields' hashes and runs the rules that
      /// need no mode. A plain request instead loads the brand that the URL names, outside insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the start event runs.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E111A2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // A post carries the saved values, the hidden fields and the typed fields; any other
            // request method loads the record instead.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z736tbFabrikat = cgiGet( "Z736tbFabrikat");
               Z739tbFabrikatName = cgiGet( "Z739tbFabrikatName");
               Z740tbFabrikatOrder = (short)(context.localUtil.CToN( cgiGet( "Z740tbFabrikatOrder"), ",", "."));
               Z737tbFabrikatNameShort = cgiGet( "Z737tbFabrikatNameShort");
               Z738tbFabrikatEstado = (short)(context.localUtil.CToN( cgiGet( "Z738tbFabrikatEstado"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode comes back from a hidden field, so the hash checks below tie it to the
               // value sent with the page.
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_78 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_78"), ",", "."));
               AV7tbFabrikat = cgiGet( "vTBFABRIKAT");
               /* Read variables values. */
               A736tbFabrikat = cgiGet( edttbFabrikat_Internalname);
               n736tbFabrikat = false;
               AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
               A739tbFabrikatName = cgiGet( edttbFabrikatName_Internalname);
               n739tbFabrikatName = false;
               AssignAttri("", false, "A739tbFabrikatName", A739tbFabrikatName);
               // A blank name is stored as null: n739tbFabrikatName is recomputed after the false
               // default.
               n739tbFabrikatName = (String.IsNullOrEmpty(StringUtil.RTrim( A739tbFabrikatName)) ? true : false);
               // The order must lie between 0 and 99. For example, 120 or -1 gives the bad-number
               // message, sets wbErr and stores 0 instead.
               if ( ( ( context.localUtil.CToN( cgiGet( edttbFabrikatOrder_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbFabrikatOrder_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBFABRIKATORDER");
                  AnyError = 1;
                  GX_FocusControl = edttbFabrikatOrder_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A740tbFabrikatOrder = 0;
                  n740tbFabrikatOrder = false;
                  AssignAttri("", false, "A740tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A740tbFabrikatOrder), 2, 0));
               }
               else
               {
                  A740tbFabrikatOrder = (short)(context.localUtil.CToN( cgiGet( edttbFabrikatOrder_Internalname), ",", "."));
                  n740tbFabrikatOrder = false;
                  AssignAttri("", false, "A740tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A740tbFabrikatOrder), 2, 0));
               }
               // An order of 0, whether typed or forced by a range error, is stored as null.
               n740tbFabrikatOrder = ((0==A740tbFabrikatOrder) ? true : false);
               A737tbFabrikatNameShort = cgiGet( edttbFabrikatNameShort_Internalname);
               n737tbFabrikatNameShort = false;
               AssignAttri("", false, "A737tbFabrikatNameShort", A737tbFabrikatNameShort);
               n737tbFabrikatNameShort = (String.IsNullOrEmpty(StringUtil.RTrim( A737tbFabrikatNameShort)) ? true : false);
               cmbtbFabrikatEstado.Name = cmbtbFabrikatEstado_Internalname;
               cmbtbFabrikatEstado.CurrentValue = cgiGet( cmbtbFabrikatEstado_Internalname);
               // The state is the combo's posted value read as a number.
               A738tbFabrikatEstado = (short)(NumberUtil.Val( cgiGet( cmbtbFabrikatEstado_Internalname), "."));
               n738tbFabrikatEstado = false;
               AssignAttri("", false, "A738tbFabrikatEstado", StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0));
               /* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshMarcaExpo");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // Both hash checks run only when the key equals its saved copy or the mode is INS;
               // a retyped key in another mode skips them.
               if ( ( ! ( ( StringUtil.StrCmp(A736tbFabrikat, Z736tbFabrikat) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // A failure logs the checked values, answers 403 with a short page, sets
                  // AnyError and returns before any further rule runs.
                  GXUtil.WriteLogError("marcaexpo:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // The second hash covers the key only in update and delete; in other modes it is
               // checked over an empty property set.
               forbiddenHiddens2 = new GXProperties();
               if ( IsUpd( ) || IsDlt( ) )
               {
                  forbiddenHiddens2.Add("tbFabrikat", StringUtil.RTrim( context.localUtil.Format( A736tbFabrikat, "@!")));
               }
               hsh2 = cgiGet( "hsh2");
               if ( ( ! ( ( StringUtil.StrCmp(A736tbFabrikat, Z736tbFabrikat) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
               {
                  GXUtil.WriteLogError("marcaexpo:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // A first parameter of "viewer" opens the record named by the tbFabrikat parameter,
               // read-only.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A736tbFabrikat = GetPar( "tbFabrikat");
                  n736tbFabrikat = false;
                  AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
                  getEqualNoModal( ) ;
                  // DSP is set again so disable_std_buttons hides the confirm buttons and disables
                  // the fields.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Display mode takes the key from the page's parameter as update mode does.
                  if ( IsDsp( ) )
                  {
                     // Running standaloneModal under UPD copies AV7tbFabrikat into the key before
                     // the real mode's rules run.
                     sMode57 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal( ) ;
                     Gx_mode = sMode57;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Outside insert mode the record must exist, and a missing key is reported on
                  // the key field.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound57 != 1 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBFABRIKAT");
                        AnyError = 1;
                        GX_FocusControl = edttbFabrikat_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
      /// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
      /// </summary>
      protected void Process( )
      {
         // Only a post carries an event. The first letter of _EventName is its kind, and "M"
         // events are ignored. For an "E" event ending in ".", the rest names a standard event:
         // "EENTER." becomes kind E with event ENTER.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Subfile selected row values. */
            /* Read hidden variables. */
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
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E111A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter and Delete are ignored in display mode, so a read-only view
                           // cannot write the record.
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
                        }
                        else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) || ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) || ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) || ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) || ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
                        {
                           // Navigation and select events are accepted and do nothing.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Delete Routine */
                              btn_delete( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        // A name that does not end in "." is split into a four-character suffix
                        // and the rest, but nothing here acts on either part.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event that is not an "M" event ends up marked as handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
      /// next brand.
      /// </summary>
      protected void AfterTrn( )
      {
         // Only a finished transaction shows its message and reapplies the rules; the message text
         // is cleared either way.
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the form is emptied and the rules are reapplied, so the defaults
            // hold for the next entry.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll1A57( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
      /// brand read-only, and display mode has no confirm button either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // These buttons are hidden in every mode.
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
         // Display and delete both disable the fields, but only display also hides the confirm
         // buttons.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1A57( ) ;
         }
      }

      /// <summary>
      /// Once a validation pass has set IsConfirmed with no error, the user is asked to confirm;
      /// delete mode gets its own message.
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
   }
}
