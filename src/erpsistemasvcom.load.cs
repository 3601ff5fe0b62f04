/*
 * Drives a web form that maintains one record keyed by country (A1tbCountry) and system ID
 * (A110SistemaID), plus a grid of lines with line number, type and mail. CONFIRM_0J48 walks the
 * posted grid rows and picks insert, update or delete validation for each one. E110J2 runs at
 * start: it checks the session login, locks fields by profile and sets the caption. The record is
 * read by getByPrimaryKey and Load0J22, and existence is tested by GetKey0J22. move_next and
 * move_previous step through records in composite-key order. All of these share the A* current
 * values, Z* snapshot values, n* null flags, Gx_mode, RcdFound22 and AnyError.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class erpsistemasvcom : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates every posted grid row and writes each row's state back into the post values. The
      /// loop body never increments nGXsfl_124_idx itself, so the loop only ends if ReadRow0J48 or
      /// a call it makes moves the index forward toward nRC_GXsfl_124.
      /// </summary>
      protected void CONFIRM_0J48( )
      {
         nGXsfl_124_idx = 0;
         while ( nGXsfl_124_idx < nRC_GXsfl_124 )
         {
            ReadRow0J48( ) ;
            // Rows that are neither marked as existing nor modified skip validation but still have
            // their values echoed below.
            if ( ( nRcdExists_48 != 0 ) || ( nIsMod_48 != 0 ) )
            {
               GetKey0J48( ) ;
               // A row not marked as existing and not marked deleted is new. GetKey0J48 sets
               // RcdFound48, and if the key is already stored the row is rejected as a duplicate
               // instead of inserted.
               if ( ( nRcdExists_48 == 0 ) && ( nRcdDeleted_48 == 0 ) )
               {
                  // Insert path: the mode is set to INS so that the validation routines apply
                  // insert rules to this row.
                  if ( RcdFound48 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0J48( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0J48( ) ;
                        CloseExtendedTableCursors0J48( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is only ever raised here, never reset. AnyError is not
                           // cleared inside the loop, so after one row fails, later rows skip
                           // CheckExtendedTable0J48 unless BeforeValidate0J48 changes AnyError.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The control name carries the row suffix, so the message attaches to this
                     // row's line cell. With sGXsfl_124_idx "0003" it becomes "SISTEMALINEA_0003".
                     GXCCtl = "SISTEMALINEA_" + sGXsfl_124_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtSistemaLinea_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // A row marked as existing or deleted is acted on only if its key is still found
                  // in storage.
                  if ( RcdFound48 != 0 )
                  {
                     if ( nRcdDeleted_48 != 0 )
                     {
                        // Delete path: the stored row is reloaded by key before the delete
                        // controls run, so those checks see stored values rather than posted ones.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0J48( ) ;
                        Load0J48( ) ;
                        BeforeValidate0J48( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0J48( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that was not modified and not deleted needs no
                        // validation and falls through.
                        if ( nIsMod_48 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0J48( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0J48( ) ;
                              CloseExtendedTableCursors0J48( ) ;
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
                     // The row was expected to exist, but its key is gone and the user did not
                     // delete it, so a "record deleted" error is raised. A deleted row that is
                     // already missing is silently accepted.
                     if ( nRcdDeleted_48 == 0 )
                     {
                        GXCCtl = "SISTEMALINEA_" + sGXsfl_124_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtSistemaLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Runs for every row, whatever the branch outcome, so the next post-back carries the
            // current values, the Z* values and the three flags. The line number is formatted with
            // 2 digits and the flags with 4.
            ChangePostValue( edtSistemaLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A585SistemaLinea), 2, 0, ",", ""))) ;
            ChangePostValue( cmbSistemaTipo_Internalname, StringUtil.RTrim( A586SistemaTipo)) ;
            ChangePostValue( edtSistemaMail_Internalname, StringUtil.RTrim( A306SistemaMail)) ;
            ChangePostValue( "ZT_Z585SistemaLinea_"+sGXsfl_124_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z585SistemaLinea), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z586SistemaTipo_"+sGXsfl_124_idx, StringUtil.RTrim( Z586SistemaTipo)) ;
            ChangePostValue( "ZT_Z306SistemaMail_"+sGXsfl_124_idx, StringUtil.RTrim( Z306SistemaMail)) ;
            ChangePostValue( "nRcdDeleted_48_"+sGXsfl_124_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_48_"+sGXsfl_124_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_48_"+sGXsfl_124_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", ""))) ;
            // Enabled states are echoed only for modified rows.
            if ( nIsMod_48 != 0 )
            {
               ChangePostValue( "SISTEMALINEA_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSistemaLinea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SISTEMATIPO_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSistemaTipo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SISTEMAMAIL_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSistemaMail_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }


      protected void ResetCaption0J0( )
      {
      }

      /// <summary>
      /// Start routine: it needs a session "Acceso" entry with a user code. It then limits editing
      /// by profile and builds the header caption from the session title and the current mode.
      /// </summary>
      protected void E110J2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Deserializes the session XML under "Acceso" into AV10sdtacceso. The user code and
         // profile below come only from this object.
         AV10sdtacceso.FromXml(AV11Websession.Get("Acceso"), null, "", "");
         // An empty or blank user code sends the browser to login.aspx with an empty "acceso"
         // parameter and sets wjLocDisableFrm to 1. The method has no return here, so the
         // statements after it still run.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10sdtacceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         AV12Usrperfil = AV10sdtacceso.gxTpr_Usrperfil;
         AssignAttri("", false, "AV12Usrperfil", StringUtil.Str( (decimal)(AV12Usrperfil), 1, 0));
         // Any profile other than 1 disables the eleven header controls, from country through the
         // three Pdf fields. Grid line controls are not touched here.
         if ( AV12Usrperfil != 1 )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
            edtSistemaID_Enabled = 0;
            AssignProp("", false, edtSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaID_Enabled), 5, 0), true);
            edtSistemaDescripcion_Enabled = 0;
            AssignProp("", false, edtSistemaDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaDescripcion_Enabled), 5, 0), true);
            edtSistemaRutaOrigen_Enabled = 0;
            AssignProp("", false, edtSistemaRutaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaRutaOrigen_Enabled), 5, 0), true);
            edtSistemaRutaDestino_Enabled = 0;
            AssignProp("", false, edtSistemaRutaDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaRutaDestino_Enabled), 5, 0), true);
            edtSistemaRutaProceso_Enabled = 0;
            AssignProp("", false, edtSistemaRutaProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaRutaProceso_Enabled), 5, 0), true);
            cmbSistemaEstado.Enabled = 0;
            AssignProp("", false, cmbSistemaEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSistemaEstado.Enabled), 5, 0), true);
            dynSistemaParametro.Enabled = 0;
            AssignProp("", false, dynSistemaParametro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynSistemaParametro.Enabled), 5, 0), true);
            edtSistemaPdfOrigen_Enabled = 0;
            AssignProp("", false, edtSistemaPdfOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaPdfOrigen_Enabled), 5, 0), true);
            edtSistemaPdfDestino_Enabled = 0;
            AssignProp("", false, edtSistemaPdfDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaPdfDestino_Enabled), 5, 0), true);
            edtSistemaPdfProceso_Enabled = 0;
            AssignProp("", false, edtSistemaPdfProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaPdfProceso_Enabled), 5, 0), true);
         }
         // Maps Gx_mode to a caption word. A mode other than INS, UPD, DLT or DSP leaves Gx_msg at
         // its previous value.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Gx_msg = "Ingreso";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               Gx_msg = "Actualización";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  Gx_msg = "Eliminar";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     Gx_msg = "Visualizar";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
            }
         }
         // With session "TITULO" set to "T" and Gx_mode "UPD", the caption becomes "T >
         // Actualización".
         lblTxtsoporte_Caption = AV11Websession.Get("TITULO") + " > " + Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Fills the Z* snapshot fields that hold the record's previous values. GX_JID 9 or 0 copies
      /// only non-key columns, and -9 copies every column, keys included.
      /// </summary>
      protected void ZM0J22( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            // Outside insert, the snapshot comes from cursor buffer T000J5. getByPrimaryKey calls
            // this before it overwrites the A* fields.
            if ( ! IsIns( ) )
            {
               Z112SistemaDescripcion = T000J5_A112SistemaDescripcion[0];
               Z304SistemaRutaOrigen = T000J5_A304SistemaRutaOrigen[0];
               Z215SistemaRutaDestino = T000J5_A215SistemaRutaDestino[0];
               Z305SistemaRutaProceso = T000J5_A305SistemaRutaProceso[0];
               Z209SistemaEstado = T000J5_A209SistemaEstado[0];
               Z608SistemaParametro = T000J5_A608SistemaParametro[0];
               Z822SistemaEmitidos = T000J5_A822SistemaEmitidos[0];
               Z308SistemaPdfOrigen = T000J5_A308SistemaPdfOrigen[0];
               Z309SistemaPdfDestino = T000J5_A309SistemaPdfDestino[0];
               Z310SistemaPdfProceso = T000J5_A310SistemaPdfProceso[0];
            }
            else
            {
               // In insert mode there is no stored row, so the snapshot equals the current values.
               Z112SistemaDescripcion = A112SistemaDescripcion;
               Z304SistemaRutaOrigen = A304SistemaRutaOrigen;
               Z215SistemaRutaDestino = A215SistemaRutaDestino;
               Z305SistemaRutaProceso = A305SistemaRutaProceso;
               Z209SistemaEstado = A209SistemaEstado;
               Z608SistemaParametro = A608SistemaParametro;
               Z822SistemaEmitidos = A822SistemaEmitidos;
               Z308SistemaPdfOrigen = A308SistemaPdfOrigen;
               Z309SistemaPdfDestino = A309SistemaPdfDestino;
               Z310SistemaPdfProceso = A310SistemaPdfProceso;
            }
         }
         // Called by Load0J22 after the A* fields are loaded, so keys and non-keys match what was
         // just read.
         if ( GX_JID == -9 )
         {
            Z110SistemaID = A110SistemaID;
            Z112SistemaDescripcion = A112SistemaDescripcion;
            Z304SistemaRutaOrigen = A304SistemaRutaOrigen;
            Z215SistemaRutaDestino = A215SistemaRutaDestino;
            Z305SistemaRutaProceso = A305SistemaRutaProceso;
            Z209SistemaEstado = A209SistemaEstado;
            Z608SistemaParametro = A608SistemaParametro;
            Z822SistemaEmitidos = A822SistemaEmitidos;
            Z308SistemaPdfOrigen = A308SistemaPdfOrigen;
            Z309SistemaPdfDestino = A309SistemaPdfDestino;
            Z310SistemaPdfProceso = A310SistemaPdfProceso;
            Z1tbCountry = A1tbCountry;
         }
      }

      /// <summary>
      /// Runs regardless of mode: the country field and the delete button are disabled, and
      /// Gx_BScreen goes back to 0 so insert defaults may apply again.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         // The SistemaParametro dropdown is built for AV9tbCountry. A1tbCountry is then forced to
         // that same variable, so the record's country never comes from user input.
         GXASISTEMAPARAMETRO_html0J22( AV9tbCountry) ;
         A1tbCountry = AV9tbCountry;
         AssignAttri("", false, "A1tbCountry", A1tbCountry);
      }

      /// <summary>
      /// Sets mode-dependent state: whether the key is editable, whether the enter button is
      /// enabled, where the key comes from, and insert defaults.
      /// </summary>
      protected void standaloneModal( )
      {
         // The system ID is editable only when the mode is not UPD or DLT, so an existing record's
         // key cannot be changed.
         if ( IsUpd() || IsDlt() )
         {
            edtSistemaID_Enabled = 0;
            AssignProp("", false, edtSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaID_Enabled), 5, 0), true);
         }
         else
         {
            edtSistemaID_Enabled = 1;
            AssignProp("", false, edtSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaID_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            edtSistemaID_Enabled = 0;
            AssignProp("", false, edtSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaID_Enabled), 5, 0), true);
         }
         // In display mode the enter button is disabled, so nothing can be submitted.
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
         // For update and delete, the key is taken from AV8SistemaId rather than from the posted
         // field.
         if ( IsUpd() || IsDlt() )
         {
            A110SistemaID = AV8SistemaId;
            AssignAttri("", false, "A110SistemaID", A110SistemaID);
         }
         // Defaults apply only on insert, when the value is still 0, and only while Gx_BScreen is
         // 0. CheckExtendedTable0J22 sets Gx_BScreen to 1 before calling this method, which keeps
         // the defaults from being applied again during validation. Example: a new record with
         // Emitidos 0 gets 1.
         if ( IsIns( )  && (0==A822SistemaEmitidos) && ( Gx_BScreen == 0 ) )
         {
            A822SistemaEmitidos = 1;
            n822SistemaEmitidos = false;
            AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
         }
         // Assigning 0 to a value that is already 0 changes only the null flag, so Estado is kept
         // as a non-null 0 instead of null.
         if ( IsIns( )  && (0==A209SistemaEstado) && ( Gx_BScreen == 0 ) )
         {
            A209SistemaEstado = 0;
            n209SistemaEstado = false;
            AssignAttri("", false, "A209SistemaEstado", StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0));
         }
      }

      /// <summary>
      /// Reads the record for (A1tbCountry, A110SistemaID) into the A* fields and their null flags.
      /// When the cursor status is 101, nothing is copied and RcdFound22 is left unchanged.
      /// </summary>
      protected void Load0J22( )
      {
         /* Using cursor T000J7 */
         pr_default.execute(5, new Object[] {A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound22 = 1;
            A112SistemaDescripcion = T000J7_A112SistemaDescripcion[0];
            n112SistemaDescripcion = T000J7_n112SistemaDescripcion[0];
            AssignAttri("", false, "A112SistemaDescripcion", A112SistemaDescripcion);
            A304SistemaRutaOrigen = T000J7_A304SistemaRutaOrigen[0];
            n304SistemaRutaOrigen = T000J7_n304SistemaRutaOrigen[0];
            AssignAttri("", false, "A304SistemaRutaOrigen", A304SistemaRutaOrigen);
            A215SistemaRutaDestino = T000J7_A215SistemaRutaDestino[0];
            n215SistemaRutaDestino = T000J7_n215SistemaRutaDestino[0];
            AssignAttri("", false, "A215SistemaRutaDestino", A215SistemaRutaDestino);
            A305SistemaRutaProceso = T000J7_A305SistemaRutaProceso[0];
            n305SistemaRutaProceso = T000J7_n305SistemaRutaProceso[0];
            AssignAttri("", false, "A305SistemaRutaProceso", A305SistemaRutaProceso);
            A209SistemaEstado = T000J7_A209SistemaEstado[0];
            n209SistemaEstado = T000J7_n209SistemaEstado[0];
            AssignAttri("", false, "A209SistemaEstado", StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0));
            A608SistemaParametro = T000J7_A608SistemaParametro[0];
            n608SistemaParametro = T000J7_n608SistemaParametro[0];
            AssignAttri("", false, "A608SistemaParametro", StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
            A822SistemaEmitidos = T000J7_A822SistemaEmitidos[0];
            n822SistemaEmitidos = T000J7_n822SistemaEmitidos[0];
            AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
            A308SistemaPdfOrigen = T000J7_A308SistemaPdfOrigen[0];
            n308SistemaPdfOrigen = T000J7_n308SistemaPdfOrigen[0];
            AssignAttri("", false, "A308SistemaPdfOrigen", A308SistemaPdfOrigen);
            A309SistemaPdfDestino = T000J7_A309SistemaPdfDestino[0];
            n309SistemaPdfDestino = T000J7_n309SistemaPdfDestino[0];
            AssignAttri("", false, "A309SistemaPdfDestino", A309SistemaPdfDestino);
            A310SistemaPdfProceso = T000J7_A310SistemaPdfProceso[0];
            n310SistemaPdfProceso = T000J7_n310SistemaPdfProceso[0];
            AssignAttri("", false, "A310SistemaPdfProceso", A310SistemaPdfProceso);
            // The snapshot is taken after loading so that the Z* fields equal what was just read,
            // including the keys.
            ZM0J22( -9) ;
         }
         pr_default.close(5);
         OnLoadActions0J22( ) ;
      }

      protected void OnLoadActions0J22( )
      {
      }

      /// <summary>
      /// Validates cross-record rules: the country referenced by the record must exist. nIsDirty_22
      /// is reset first.
      /// </summary>
      protected void CheckExtendedTable0J22( )
      {
         nIsDirty_22 = 0;
         // Setting Gx_BScreen to 1 before standaloneModal stops the insert defaults from
         // overwriting values during validation.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T000J4 */
         pr_default.execute(4, new Object[] {A1tbCountry});
         // When the country lookup returns status 101, the record is rejected with a foreign-key
         // error and focus moves to the country field.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes the same cursor that CheckExtendedTable0J22 uses. That method already closed it, so
      /// this call repeats the close.
      /// </summary>
      protected void CloseExtendedTableCursors0J22( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Performs the same country check as CheckExtendedTable0J22 for a separate response and
      /// writes a small array. A found country yields "[[]]", and a missing one yields "[[],101]"
      /// plus an error message.
      /// </summary>
      protected void gxLoad_10( string A1tbCountry )
      {
         pr_default.execute(6, new Object[] {A1tbCountry});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(6) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(6);
      }

      /// <summary>
      /// Only tests whether the key exists and sets RcdFound22 to 1 or 0. No attribute values are
      /// loaded.
      /// </summary>
      protected void GetKey0J22( )
      {
         pr_default.execute(7, new Object[] {A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound22 = 1;
         }
         else
         {
            RcdFound22 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the record by key. When it is found, the snapshot is taken first, then all columns
      /// are copied and Load0J22 runs. When it is not found, the non-key fields are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000J5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // ZM0J22(9) must run before the A* fields are overwritten. Because the mode is not INS
            // here, it fills the Z* fields from the T000J5 buffer.
            ZM0J22( 9) ;
            RcdFound22 = 1;
            A110SistemaID = T000J5_A110SistemaID[0];
            AssignAttri("", false, "A110SistemaID", A110SistemaID);
            A112SistemaDescripcion = T000J5_A112SistemaDescripcion[0];
            n112SistemaDescripcion = T000J5_n112SistemaDescripcion[0];
            AssignAttri("", false, "A112SistemaDescripcion", A112SistemaDescripcion);
            A304SistemaRutaOrigen = T000J5_A304SistemaRutaOrigen[0];
            n304SistemaRutaOrigen = T000J5_n304SistemaRutaOrigen[0];
            AssignAttri("", false, "A304SistemaRutaOrigen", A304SistemaRutaOrigen);
            A215SistemaRutaDestino = T000J5_A215SistemaRutaDestino[0];
            n215SistemaRutaDestino = T000J5_n215SistemaRutaDestino[0];
            AssignAttri("", false, "A215SistemaRutaDestino", A215SistemaRutaDestino);
            A305SistemaRutaProceso = T000J5_A305SistemaRutaProceso[0];
            n305SistemaRutaProceso = T000J5_n305SistemaRutaProceso[0];
            AssignAttri("", false, "A305SistemaRutaProceso", A305SistemaRutaProceso);
            A209SistemaEstado = T000J5_A209SistemaEstado[0];
            n209SistemaEstado = T000J5_n209SistemaEstado[0];
            AssignAttri("", false, "A209SistemaEstado", StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0));
            A608SistemaParametro = T000J5_A608SistemaParametro[0];
            n608SistemaParametro = T000J5_n608SistemaParametro[0];
            AssignAttri("", false, "A608SistemaParametro", StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
            A822SistemaEmitidos = T000J5_A822SistemaEmitidos[0];
            n822SistemaEmitidos = T000J5_n822SistemaEmitidos[0];
            AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
            A308SistemaPdfOrigen = T000J5_A308SistemaPdfOrigen[0];
            n308SistemaPdfOrigen = T000J5_n308SistemaPdfOrigen[0];
            AssignAttri("", false, "A308SistemaPdfOrigen", A308SistemaPdfOrigen);
            A309SistemaPdfDestino = T000J5_A309SistemaPdfDestino[0];
            n309SistemaPdfDestino = T000J5_n309SistemaPdfDestino[0];
            AssignAttri("", false, "A309SistemaPdfDestino", A309SistemaPdfDestino);
            A310SistemaPdfProceso = T000J5_A310SistemaPdfProceso[0];
            n310SistemaPdfProceso = T000J5_n310SistemaPdfProceso[0];
            AssignAttri("", false, "A310SistemaPdfProceso", A310SistemaPdfProceso);
            A1tbCountry = T000J5_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            Z1tbCountry = A1tbCountry;
            Z110SistemaID = A110SistemaID;
            // The mode is saved and switched to DSP only for the duration of Load0J22, then
            // restored.
            sMode22 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0J22( ) ;
            // If loading raised an error, the record is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound22 = 0;
               InitializeNonKey0J22( ) ;
            }
            Gx_mode = sMode22;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Not found: the non-key fields are cleared and standaloneModal runs in DSP mode, so
            // the enter button is disabled and no insert defaults are applied. The original mode
            // is restored afterwards.
            RcdFound22 = 0;
            InitializeNonKey0J22( ) ;
            sMode22 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode22;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs GetKey0J22 and then getByPrimaryKey. getByPrimaryKey sets RcdFound22 again from its
      /// own read, so the final value comes from it.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0J22( ) ;
         if ( RcdFound22 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next record after the current key in (country, ID) order, using ordinal
      /// string comparison. RcdFound22 stays 0 when there is none.
      /// </summary>
      protected void move_next( )
      {
         RcdFound22 = 0;
         /* Using cursor T000J10 */
         pr_default.execute(8, new Object[] {A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Skips rows whose key is lower than the current one. Country is compared first, and
            // ID only breaks ties.
            while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000J10_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000J10_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000J10_A110SistemaID[0], A110SistemaID) < 0 ) ) )
            {
               pr_default.readNext(8);
            }
            // Moves only to a strictly greater key. With current ("AR","S2") and rows ("AR","S1"),
            // ("AR","S3"), S1 is skipped and S3 becomes current. A row equal to the current key is
            // not taken.
            if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000J10_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000J10_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000J10_A110SistemaID[0], A110SistemaID) > 0 ) ) )
            {
               A1tbCountry = T000J10_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A110SistemaID = T000J10_A110SistemaID[0];
               AssignAttri("", false, "A110SistemaID", A110SistemaID);
               RcdFound22 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirror of move_next: moves to the closest key strictly lower than the current one.
      /// RcdFound22 stays 0 when there is none.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound22 = 0;
         /* Using cursor T000J11 */
         pr_default.execute(9, new Object[] {A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(9) != 101) )
         {
            // Skips rows whose key is higher than the current one, comparing country first and
            // then ID.
            while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000J11_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000J11_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000J11_A110SistemaID[0], A110SistemaID) > 0 ) ) )
            {
               pr_default.readNext(9);
            }
            // With current ("AR","S2") and rows ("AR","S3"), ("AR","S1"), S3 is skipped and S1
            // becomes current.
            if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000J11_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000J11_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000J11_A110SistemaID[0], A110SistemaID) < 0 ) ) )
            {
               A1tbCountry = T000J11_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A110SistemaID = T000J11_A110SistemaID[0];
               AssignAttri("", false, "A110SistemaID", A110SistemaID);
               RcdFound22 = 1;
            }
         }
         pr_default.close(9);
      }
   }
}
