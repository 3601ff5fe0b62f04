/*
 * Saves the chassis-tag rows and the event rows that belong to one header record of this web form,
 * and then commits or rolls back the whole unit. ProcessLevel0X39 runs the tag grid and then the
 * event grid. For each posted row, flags read from the page decide whether it is inserted, updated
 * or deleted, and the row's values and flags are written back into the posted form data. While the
 * tag rows are processed, a running count A504GrupoCantidad moves up and down with each row's
 * GrupoChasisOk value, and it is restored from a snapshot if any error occurs. EndLevel0X39 closes
 * the open cursors and commits only when AnyError is still 0.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
#pragma warning disable GX0120
#pragma warning disable GX0240
#pragma warning disable GX0220
namespace GeneXus.Programs {
   public partial class norrerex : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks every row of grid 218. The index is not advanced in this loop, so the loop relies on
      /// ReadRow0X40 to move nGXsfl_218_idx forward and to load that row's values and flags.
      /// </summary>
      protected void ProcessNestedLevel0X40( )
      {
         s504GrupoCantidad = O504GrupoCantidad;
         n504GrupoCantidad = false;
         AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         nGXsfl_218_idx = 0;
         while ( nGXsfl_218_idx < nRC_GXsfl_218 )
         {
            ReadRow0X40( ) ;
            // A row that is neither stored nor edited gets no database work, but its values and
            // flags are still posted back below.
            if ( ( nRcdExists_40 != 0 ) || ( nIsMod_40 != 0 ) )
            {
               standaloneNotModal0X40( ) ;
               GetKey0X40( ) ;
               // Decision per row, with RcdFound40 set by GetKey0X40: not stored and not deleted
               // means insert; found, deleted and stored means delete; found and stored means
               // update; not found while stored and not deleted is an error. For example,
               // nRcdExists_40=1, nRcdDeleted_40=0 and RcdFound40=1 leads to UPD. A row that is
               // deleted but not found is silently skipped.
               if ( ( nRcdExists_40 == 0 ) && ( nRcdDeleted_40 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0X40( ) ;
               }
               else
               {
                  if ( RcdFound40 != 0 )
                  {
                     if ( ( nRcdDeleted_40 != 0 ) && ( nRcdExists_40 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0X40( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_40 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0X40( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was posted as stored, yet the key lookup found no record, so an
                     // error is attached to this row's TAGCHASIS_ cell through its index suffix,
                     // and focus moves there.
                     if ( nRcdDeleted_40 == 0 )
                     {
                        GXCCtl = "TAGCHASIS_" + sGXsfl_218_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtTagCHASIS_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // The current count becomes the old count, so the next row's adjustment in
               // CheckExtendedTable0X40 or OnLoadActions0X40 builds on the running total. For
               // example, 3 plus an inserted row with GrupoChasisOk 1 gives 4, and the next row
               // then starts from 4.
               O504GrupoCantidad = A504GrupoCantidad;
               n504GrupoCantidad = false;
               AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
            }
            // Echoes the row's current values, its Z-prefixed prior values, its O502GrupoChasisOk
            // value and its three flags back into the posted data under names suffixed with the
            // row index, so a redisplayed page keeps the row's state.
            ChangePostValue(edtTagCHASIS_Internalname, StringUtil.RTrim( A354TagCHASIS));
            ChangePostValue(edtNorreRexFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A503NorreRexFolio), 10, 0, ",", "")));
            ChangePostValue(edtGrupoChasisOk_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A502GrupoChasisOk), 1, 0, ",", "")));
            ChangePostValue("ZT_Z354TagCHASIS_"+sGXsfl_218_idx, StringUtil.RTrim( Z354TagCHASIS));
            ChangePostValue("ZT_Z502GrupoChasisOk_"+sGXsfl_218_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z502GrupoChasisOk), 1, 0, ",", "")));
            ChangePostValue("ZT_Z503NorreRexFolio_"+sGXsfl_218_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z503NorreRexFolio), 10, 0, ",", "")));
            ChangePostValue("T502GrupoChasisOk_"+sGXsfl_218_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O502GrupoChasisOk), 1, 0, ",", "")));
            ChangePostValue("nRcdDeleted_40_"+sGXsfl_218_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_40), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_40_"+sGXsfl_218_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_40), 4, 0, ",", "")));
            ChangePostValue("nIsMod_40_"+sGXsfl_218_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_40), 4, 0, ",", "")));
            // Enabled states are posted only for rows that were edited.
            if ( nIsMod_40 != 0 )
            {
               ChangePostValue("TAGCHASIS_"+sGXsfl_218_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTagCHASIS_Enabled), 5, 0, ".", "")));
               ChangePostValue("NORREREXFOLIO_"+sGXsfl_218_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNorreRexFolio_Enabled), 5, 0, ".", "")));
               ChangePostValue("GRUPOCHASISOK_"+sGXsfl_218_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoChasisOk_Enabled), 5, 0, ".", "")));
            }
         }
         /* Start of After( level) rules */
         InitAll0X40( ) ;
         // On any error, the old count goes back to the snapshot from the start of this level,
         // which undoes the per-row carry-forward.
         if ( AnyError != 0 )
         {
            O504GrupoCantidad = s504GrupoCantidad;
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         }
         /* End of After( level) rules */
         nRcdExists_40 = 0;
         // The flags are cleared so that code running after this level does not see the last row's
         // values.
         nIsMod_40 = 0;
         nRcdDeleted_40 = 0;
      }

      /// <summary>
      /// Does the same per-row work for grid 227, keyed by GrupoEventoId. Unlike the tag grid, it
      /// keeps no running count and takes no snapshot.
      /// </summary>
      protected void ProcessNestedLevel0X41( )
      {
         nGXsfl_227_idx = 0;
         while ( nGXsfl_227_idx < nRC_GXsfl_227 )
         {
            ReadRow0X41( ) ;
            if ( ( nRcdExists_41 != 0 ) || ( nIsMod_41 != 0 ) )
            {
               standaloneNotModal0X41( ) ;
               GetKey0X41( ) ;
               // Uses the same insert, delete and update decision as the tag grid, with RcdFound41
               // set by GetKey0X41.
               if ( ( nRcdExists_41 == 0 ) && ( nRcdDeleted_41 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0X41( ) ;
               }
               else
               {
                  if ( RcdFound41 != 0 )
                  {
                     if ( ( nRcdDeleted_41 != 0 ) && ( nRcdExists_41 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0X41( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_41 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0X41( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A row posted as stored whose key was not found raises the error on that
                     // row's GRUPOEVENTOID_ cell.
                     if ( nRcdDeleted_41 == 0 )
                     {
                        GXCCtl = "GRUPOEVENTOID_" + sGXsfl_227_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtGrupoEventoId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            ChangePostValue(edtGrupoEventoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A491GrupoEventoId), 4, 0, ",", "")));
            ChangePostValue(edtGrupoEventoUsuario_Internalname, StringUtil.RTrim( A493GrupoEventoUsuario));
            // The displayed date uses the "99/99/99" picture, while the Z value below is posted
            // with DToC and a "/" separator.
            ChangePostValue(edtGrupoEventoFecha_Internalname, context.localUtil.Format(A489GrupoEventoFecha, "99/99/99"));
            ChangePostValue(edtGrupoEventoHora_Internalname, StringUtil.RTrim( A490GrupoEventoHora));
            ChangePostValue(cmbGrupoEventoEstado_Internalname, StringUtil.RTrim( A488GrupoEventoEstado));
            ChangePostValue(edtGrupoEventoMotivo_Internalname, StringUtil.RTrim( A492GrupoEventoMotivo));
            ChangePostValue("ZT_Z491GrupoEventoId_"+sGXsfl_227_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z491GrupoEventoId), 4, 0, ",", "")));
            ChangePostValue("ZT_Z493GrupoEventoUsuario_"+sGXsfl_227_idx, StringUtil.RTrim( Z493GrupoEventoUsuario));
            ChangePostValue("ZT_Z489GrupoEventoFecha_"+sGXsfl_227_idx, context.localUtil.DToC( Z489GrupoEventoFecha, 0, "/"));
            ChangePostValue("ZT_Z490GrupoEventoHora_"+sGXsfl_227_idx, StringUtil.RTrim( Z490GrupoEventoHora));
            ChangePostValue("ZT_Z488GrupoEventoEstado_"+sGXsfl_227_idx, StringUtil.RTrim( Z488GrupoEventoEstado));
            ChangePostValue("ZT_Z492GrupoEventoMotivo_"+sGXsfl_227_idx, StringUtil.RTrim( Z492GrupoEventoMotivo));
            ChangePostValue("nRcdDeleted_41_"+sGXsfl_227_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_41_"+sGXsfl_227_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", "")));
            ChangePostValue("nIsMod_41_"+sGXsfl_227_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", "")));
            // Enabled states are posted only for edited event rows.
            if ( nIsMod_41 != 0 )
            {
               ChangePostValue("GRUPOEVENTOID_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoId_Enabled), 5, 0, ".", "")));
               ChangePostValue("GRUPOEVENTOUSUARIO_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoUsuario_Enabled), 5, 0, ".", "")));
               ChangePostValue("GRUPOEVENTOFECHA_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoFecha_Enabled), 5, 0, ".", "")));
               ChangePostValue("GRUPOEVENTOHORA_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoHora_Enabled), 5, 0, ".", "")));
               ChangePostValue("GRUPOEVENTOESTADO_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbGrupoEventoEstado.Enabled), 5, 0, ".", "")));
               ChangePostValue("GRUPOEVENTOMOTIVO_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoMotivo_Enabled), 5, 0, ".", "")));
            }
         }
         /* Start of After( level) rules */
         InitAll0X41( ) ;
         /* End of After( level) rules */
         nRcdExists_41 = 0;
         // Clears this grid's flags, as is done for the tag grid.
         nIsMod_41 = 0;
         nRcdDeleted_41 = 0;
      }

      /// <summary>
      /// Gx_mode is saved because each nested row overwrites it with INS, DLT or UPD. The header's
      /// own mode is put back at the end.
      /// </summary>
      protected void ProcessLevel0X39( )
      {
         /* Save parent mode. */
         sMode39 = Gx_mode;
         // The tag grid runs before the event grid, and an error in either one leaves AnyError set
         // for the check below.
         ProcessNestedLevel0X40( ) ;
         ProcessNestedLevel0X41( ) ;
         // Repeats the count restore so that an error raised only by event rows also returns
         // O504GrupoCantidad to its snapshot.
         if ( AnyError != 0 )
         {
            O504GrupoCantidad = s504GrupoCantidad;
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         }
         /* Restore parent mode. */
         Gx_mode = sMode39;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the unit of work. BeforeComplete0X39 runs only while no error is set. Both
      /// branches close the same cursors on pr_default and pr_lanrabex, then commit or roll back
      /// the "norrerex" data stores depending on AnyError.
      /// </summary>
      protected void EndLevel0X39( )
      {
         if ( ! IsIns( ) )
         {
            // Cursor 4 is closed here only when the mode is not insert.
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0X39( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(5);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(17);
            pr_lanrabex.close(5);
            pr_lanrabex.close(6);
            pr_lanrabex.close(0);
            // After the commit, ConfirmValues0X0 runs only if AnyError is still 0, and trnEnded is
            // set on this path only.
            context.CommitDataStores("norrerex",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues0X0( ) ;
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
            pr_default.close(17);
            pr_lanrabex.close(5);
            pr_lanrabex.close(6);
            pr_lanrabex.close(0);
            context.RollbackDataStores("norrerex",pr_default);
         }
         IsModified = 0;
         // On failure, context.wjLoc is cleared and nUserReturn is zeroed, so the error case
         // leaves neither of them set.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 18 for the header key parts country, TipoDTE and GrupoFolio. RcdFound39 is 1
      /// only when a first row exists (status other than 101). Expected order: ScanStart0X39, then
      /// ScanNext0X39 while RcdFound39 is 1, then ScanEnd0X39.
      /// </summary>
      public void ScanStart0X39( )
      {
         /* Scan By routine */
         /* Using cursor T000X40 */
         pr_default.execute(18, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
         RcdFound39 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound39 = 1;
         }
      }

      /// <summary>
      /// Moves cursor 18 to the next row and sets RcdFound39 the same way, 0 once status 101 comes
      /// back.
      /// </summary>
      protected void ScanNext0X39( )
      {
         /* Scan next routine */
         pr_default.readNext(18);
         RcdFound39 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound39 = 1;
         }
      }

      /// <summary>
      /// Releases cursor 18 once scanning is over.
      /// </summary>
      protected void ScanEnd0X39( )
      {
         pr_default.close(18);
      }

      /// <summary>
      /// This rule hook and the ones after it have empty bodies here. Of these, only
      /// BeforeComplete0X39 is called in this code, from EndLevel0X39.
      /// </summary>
      protected void AfterConfirm0X39( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0X39( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0X39( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0X39( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0X39( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0X39( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets Enabled to 0 on each header control and pushes every change to the page with
      /// AssignProp, passing the value as text of width 5. Grid cells are not touched here.
      /// </summary>
      protected void DisableAttributes0X39( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         cmbTipoDTE.Enabled = 0;
         AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
         edtGrupoFolio_Enabled = 0;
         AssignProp("", false, edtGrupoFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoFolio_Enabled), 5, 0), true);
         edtCODIGOAGENTE_Enabled = 0;
         AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         edtRZAGENTE_Enabled = 0;
         AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
         edtAgenteLocalId_Enabled = 0;
         AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), true);
         edtAgenteDirDest_Enabled = 0;
         AssignProp("", false, edtAgenteDirDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteDirDest_Enabled), 5, 0), true);
         cmbGrupoTipoDespacho.Enabled = 0;
         AssignProp("", false, cmbGrupoTipoDespacho_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGrupoTipoDespacho.Enabled), 5, 0), true);
         cmbGrupoIndTraslado.Enabled = 0;
         AssignProp("", false, cmbGrupoIndTraslado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGrupoIndTraslado.Enabled), 5, 0), true);
         edtGrupoPatente_Enabled = 0;
         AssignProp("", false, edtGrupoPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoPatente_Enabled), 5, 0), true);
         edtGrupoPatenteCarro_Enabled = 0;
         AssignProp("", false, edtGrupoPatenteCarro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoPatenteCarro_Enabled), 5, 0), true);
         edtGrupoRutChofer_Enabled = 0;
         AssignProp("", false, edtGrupoRutChofer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoRutChofer_Enabled), 5, 0), true);
         edtGrupoNombreChofer_Enabled = 0;
         AssignProp("", false, edtGrupoNombreChofer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoNombreChofer_Enabled), 5, 0), true);
         edtGrupoFchSalida_Enabled = 0;
         AssignProp("", false, edtGrupoFchSalida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoFchSalida_Enabled), 5, 0), true);
         edtGrupoHraSalida_Enabled = 0;
         AssignProp("", false, edtGrupoHraSalida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoHraSalida_Enabled), 5, 0), true);
         edtGrupoFchLlegada_Enabled = 0;
         AssignProp("", false, edtGrupoFchLlegada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoFchLlegada_Enabled), 5, 0), true);
         cmbGrupoIndServicio.Enabled = 0;
         AssignProp("", false, cmbGrupoIndServicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGrupoIndServicio.Enabled), 5, 0), true);
         edtGrupoRutTrans_Enabled = 0;
         AssignProp("", false, edtGrupoRutTrans_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoRutTrans_Enabled), 5, 0), true);
         edtGrupoFecha_Enabled = 0;
         AssignProp("", false, edtGrupoFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoFecha_Enabled), 5, 0), true);
         edtGrupoHora_Enabled = 0;
         AssignProp("", false, edtGrupoHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoHora_Enabled), 5, 0), true);
         edtUsrCod_Enabled = 0;
         AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
         edtUsrName_Enabled = 0;
         AssignProp("", false, edtUsrName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrName_Enabled), 5, 0), true);
         cmbGrupoEstado.Enabled = 0;
         AssignProp("", false, cmbGrupoEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGrupoEstado.Enabled), 5, 0), true);
         edtGrupoLinea1_Enabled = 0;
         AssignProp("", false, edtGrupoLinea1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoLinea1_Enabled), 5, 0), true);
         edtGrupoLinea2_Enabled = 0;
         AssignProp("", false, edtGrupoLinea2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoLinea2_Enabled), 5, 0), true);
         edtGrupoLinea3_Enabled = 0;
         AssignProp("", false, edtGrupoLinea3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoLinea3_Enabled), 5, 0), true);
         edtGrupoLinea4_Enabled = 0;
         AssignProp("", false, edtGrupoLinea4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoLinea4_Enabled), 5, 0), true);
         edtGrupoLinea5_Enabled = 0;
         AssignProp("", false, edtGrupoLinea5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGrupoLinea5_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Records prior values for a tag row. GX_JID 14 or 0 sets only the two non-key columns: from
      /// the T000X5 buffers when not inserting, or from the current values when inserting. GX_JID
      /// -14, which Load0X40 uses, copies the key columns as well.
      /// </summary>
      protected void ZM0X40( short GX_JID )
      {
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z502GrupoChasisOk = T000X5_A502GrupoChasisOk[0];
               Z503NorreRexFolio = T000X5_A503NorreRexFolio[0];
            }
            else
            {
               Z502GrupoChasisOk = A502GrupoChasisOk;
               Z503NorreRexFolio = A503NorreRexFolio;
            }
         }
         if ( GX_JID == -14 )
         {
            Z14TipoDTE = A14TipoDTE;
            Z499GrupoFolio = A499GrupoFolio;
            Z502GrupoChasisOk = A502GrupoChasisOk;
            Z503NorreRexFolio = A503NorreRexFolio;
            Z1tbCountry = A1tbCountry;
            Z354TagCHASIS = A354TagCHASIS;
         }
      }

      protected void standaloneNotModal0X40( )
      {
      }

      /// <summary>
      /// The tag is one of the four values that GetKey0X40 looks up by, so its cell is editable
      /// only while the mode is INS.
      /// </summary>
      protected void standaloneModal0X40( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtTagCHASIS_Enabled = 0;
         }
         else
         {
            edtTagCHASIS_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one tag row by country, TipoDTE, GrupoFolio and tag through cursor 19. On a hit it
      /// copies the two columns with their null flags and records prior values with GX_JID -14.
      /// OnLoadActions0X40 runs whether or not a row was found.
      /// </summary>
      protected void Load0X40( )
      {
         /* Using cursor T000X30 */
         pr_default.execute(19, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A354TagCHASIS});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound40 = 1;
            A502GrupoChasisOk = T000X30_A502GrupoChasisOk[0];
            n502GrupoChasisOk = T000X30_n502GrupoChasisOk[0];
            A503NorreRexFolio = T000X30_A503NorreRexFolio[0];
            n503NorreRexFolio = T000X30_n503NorreRexFolio[0];
            ZM0X40( -14) ;
         }
         pr_default.close(19);
         OnLoadActions0X40( ) ;
      }

      /// <summary>
      /// Recomputes the count from the old values, by mode: insert adds the new value, update adds
      /// the difference, delete subtracts the old value. For example, with O504=5, O502=1 and
      /// A502=0: update gives 5+0-1=4, delete gives 5-1=4, and insert with A502=1 gives 6. The
      /// result is cast to short.
      /// </summary>
      protected void OnLoadActions0X40( )
      {
         if ( IsIns( )  )
         {
            A504GrupoCantidad = (short)(O504GrupoCantidad+A502GrupoChasisOk);
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         }
         else
         {
            if ( IsUpd( )  )
            {
               A504GrupoCantidad = (short)(O504GrupoCantidad+A502GrupoChasisOk-O502GrupoChasisOk);
               n504GrupoCantidad = false;
               AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
            }
            else
            {
               if ( IsDlt( )  )
               {
                  A504GrupoCantidad = (short)(O504GrupoCantidad-O502GrupoChasisOk);
                  n504GrupoCantidad = false;
                  AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
               }
            }
         }
      }

      /// <summary>
      /// Validates one tag row. It sets the tag cell's editability by mode, then checks through
      /// pr_lanrabex cursor 0 that the tag exists for the country, and flags an error when status
      /// is 101. The count is still recomputed after a failed check, and nIsDirty_40 becomes 1 in
      /// any of the three modes.
      /// </summary>
      protected void CheckExtendedTable0X40( )
      {
         nIsDirty_40 = 0;
         Gx_BScreen = 1;
         standaloneModal0X40( ) ;
         /* Using cursor T000X5 */
         pr_lanrabex.execute(0, new Object[] {A1tbCountry, A354TagCHASIS});
         if ( (pr_lanrabex.getStatus(0) == 101) )
         {
            GXCCtl = "TAGCHASIS_" + sGXsfl_218_idx;
            GX_msglist.addItem("No existe 'Tages Tab'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtTagCHASIS_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_lanrabex.close(0);
         if ( IsIns( ) )
         {
            nIsDirty_40 = 1;
            A504GrupoCantidad = (short)(O504GrupoCantidad+A502GrupoChasisOk);
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         }
         else
         {
            if ( IsUpd( ) )
            {
               nIsDirty_40 = 1;
               A504GrupoCantidad = (short)(O504GrupoCantidad+A502GrupoChasisOk-O502GrupoChasisOk);
               n504GrupoCantidad = false;
               AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
            }
            else
            {
               if ( IsDlt( ) )
               {
                  nIsDirty_40 = 1;
                  A504GrupoCantidad = (short)(O504GrupoCantidad-O502GrupoChasisOk);
                  n504GrupoCantidad = false;
                  AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
               }
            }
         }
      }

      /// <summary>
      /// Closes the lookup cursor that CheckExtendedTable0X40 opens.
      /// </summary>
      protected void CloseExtendedTableCursors0X40( )
      {
         pr_lanrabex.close(0);
      }

      protected void enableDisable0X40( )
      {
      }

      /// <summary>
      /// Answers a page lookup for one tag, returning a list that holds the 101 marker only when
      /// the tag was not found. A missing tag also adds an error message.
      /// </summary>
      protected void gxLoad_15( string A1tbCountry ,
                                String A354TagCHASIS )
      {
         /* Using cursor T000X45 */
         pr_lanrabex.execute(7, new Object[] {A1tbCountry, A354TagCHASIS});
         if ( (pr_lanrabex.getStatus(7) == 101) )
         {
            GXCCtl = "TAGCHASIS_" + sGXsfl_218_idx;
            GX_msglist.addItem("No existe 'Tages Tab'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtTagCHASIS_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Writes the reply body: a found tag gives "[[]]", and a missing tag gives "[[],101]".
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_lanrabex.getStatus(7) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_lanrabex.close(7);
      }

      /// <summary>
      /// Only tests whether the four-part key is stored, setting RcdFound40 to 1 or 0 without
      /// copying any column. ProcessNestedLevel0X40 uses the result to choose between delete or
      /// update and the missing-record error.
      /// </summary>
      protected void GetKey0X40( )
      {
         /* Using cursor T000X35 */
         pr_default.execute(20, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A354TagCHASIS});
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound40 = 1;
         }
         else
         {
            RcdFound40 = 0;
         }
         pr_default.close(20);
      }

   }

}
