/*
 * Maintains one agent record per country and agent code through a web form, and also runs checks
 * over a grid of rows at level 43. On a POST, standaloneStartup reads the saved (Z) values, the
 * current (A) values and the mode from the form, checks the hashes of the hidden fields, and then
 * lets Process run the posted event. On other requests it loads the agent named by the page's
 * parameters. btn_enter and btn_delete compare the posted key with the saved key before any
 * insert, update or delete, and AfterTrn resets the form afterwards. The methods share the A, Z
 * and n null-flag fields, Gx_mode, AnyError and RcdFound42, and read through the pr_lanrabex
 * cursors.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class agente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks each posted row of grid 103 while the index stays below nRC_GXsfl_103, the row
      /// count read from the form. From each row's exists, deleted and modified flags and a key
      /// lookup it picks insert, delete or update, runs that mode's checks, and sets IsConfirmed
      /// only when those checks leave AnyError at 0. Every row, even one it skips, then has its
      /// values and flags written back to the post.
      /// </summary>
      protected void CONFIRM_0U43( )
      {
         nGXsfl_103_idx = 0;
         while ( nGXsfl_103_idx < nRC_GXsfl_103 )
         {
            ReadRow0U43( ) ;
            // A row that is neither flagged as existing nor modified gets no checks at all, but
            // its values are still posted back below.
            if ( ( nRcdExists_43 != 0 ) || ( nIsMod_43 != 0 ) )
            {
               GetKey0U43( ) ;
               // A row not flagged as existing and not marked deleted is a new row, so RcdFound43
               // from GetKey0U43 tells whether its key is already taken.
               if ( ( nRcdExists_43 == 0 ) && ( nRcdDeleted_43 == 0 ) )
               {
                  // No stored row has this key, so the row is checked as an insert.
                  if ( RcdFound43 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0U43( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0U43( ) ;
                        CloseExtendedTableCursors0U43( ) ;
                        if ( AnyError == 0 )
                        {
                           // Reached only when both BeforeValidate0U43 and the extended-table
                           // check left AnyError at 0.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The key is already stored. The error is tied to this row's control, whose
                     // name is the prefix plus the row suffix, so a suffix of 0001 gives
                     // AGENTELOCALID_0001.
                     GXCCtl = "AGENTELOCALID_" + sGXsfl_103_idx ;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtAgenteLocalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row is flagged as existing or deleted, and its key was found in the table.
                  if ( RcdFound43 == 1 )
                  {
                     if ( nRcdDeleted_43 == 1 )
                     {
                        // A deleted row is reloaded by key first, so the delete controls run
                        // against the stored values rather than the posted ones.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0U43( ) ;
                        Load0U43( ) ;
                        BeforeValidate0U43( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0U43( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that was not modified needs no checks and is left as it
                        // is.
                        if ( nIsMod_43 == 1 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           /* Update record */
                           BeforeValidate0U43( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0U43( ) ;
                              CloseExtendedTableCursors0U43( ) ;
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
                     // The row should exist but its key is gone. This is reported only when the
                     // row is not being deleted, so deleting a row that is already missing raises
                     // no error.
                     if ( nRcdDeleted_43 == 0 )
                     {
                        GXCCtl = "AGENTELOCALID_" + sGXsfl_103_idx ;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtAgenteLocalId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the current values, the saved Z values and the three row flags back under
            // this row's suffix, so the next post of the form carries them again.
            ChangePostValue( edtAgenteLocalId_Internalname, StringUtil.RTrim( A475AgenteLocalId)) ;
            ChangePostValue( edtAgenteDirDest_Internalname, StringUtil.RTrim( A472AgenteDirDest)) ;
            ChangePostValue( edtAgenteCmnaDest_Internalname, StringUtil.RTrim( A470AgenteCmnaDest)) ;
            ChangePostValue( edtAgenteCiudadDest_Internalname, StringUtil.RTrim( A469AgenteCiudadDest)) ;
            ChangePostValue( edtAgenteTelefonoDest_Internalname, StringUtil.RTrim( A477AgenteTelefonoDest)) ;
            ChangePostValue( "ZT_Z475AgenteLocalId_"+sGXsfl_103_idx, StringUtil.RTrim( Z475AgenteLocalId)) ;
            ChangePostValue( "ZT_Z472AgenteDirDest_"+sGXsfl_103_idx, StringUtil.RTrim( Z472AgenteDirDest)) ;
            ChangePostValue( "ZT_Z470AgenteCmnaDest_"+sGXsfl_103_idx, StringUtil.RTrim( Z470AgenteCmnaDest)) ;
            ChangePostValue( "ZT_Z469AgenteCiudadDest_"+sGXsfl_103_idx, StringUtil.RTrim( Z469AgenteCiudadDest)) ;
            ChangePostValue( "ZT_Z477AgenteTelefonoDest_"+sGXsfl_103_idx, StringUtil.RTrim( Z477AgenteTelefonoDest)) ;
            // The flags are posted as plain integers with no group separator, for example 1 or 0.
            ChangePostValue( "nRcdDeleted_43_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_43), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_43_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_43), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_43_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_43), 4, 0, ",", ""))) ;
            // The enabled state of the row's controls is posted back only for modified rows.
            if ( nIsMod_43 != 0 )
            {
               ChangePostValue( "AGENTELOCALID_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTEDIRDEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTECMNADEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCmnaDest_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTECIUDADDEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCiudadDest_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTETELEFONODEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption0U0( )
      {
      }

      /// <summary>
      /// Start event. It maps the mode to a caption word, and any mode other than INS, UPD, DLT or
      /// DSP leaves Gx_msg unchanged. The label then shows the session value TITULO, " &gt; " and
      /// that word, so a TITULO of X in UPD mode gives "X &gt; Actualización".
      /// </summary>
      protected void E110U2( )
      {
         /* 'DoLoadMode' Routine */
         returnInSub = false;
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
         lblTxtsoporte_Caption = AV8WebSession.Get("TITULO")+" > "+Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Copies values into the saved Z fields. When GX_JID is 4 or 0, the non-key fields are
      /// filled from the T000U5 buffer outside insert mode and from the current A values in insert
      /// mode. When GX_JID is -4, every field, keys included, is copied from the current A values.
      /// </summary>
      protected void ZM0U42( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // The T000U5 buffer must already hold a row; getByPrimaryKey calls this right after
               // its cursor read succeeds.
               Z486RZAGENTE = T000U5_A486RZAGENTE[0];
               Z484RUTAGENTE = T000U5_A484RUTAGENTE[0];
               Z480ForumAgente = T000U5_A480ForumAgente[0];
               Z485RutAgenteRecep = T000U5_A485RutAgenteRecep[0];
               Z479DMRAgente = T000U5_A479DMRAgente[0];
               Z481GDAgente = T000U5_A481GDAgente[0];
               Z476AgenteTelefono = T000U5_A476AgenteTelefono[0];
               Z468AgenteCiudad = T000U5_A468AgenteCiudad[0];
               Z471AgenteComuna = T000U5_A471AgenteComuna[0];
               Z473AgenteDireccion = T000U5_A473AgenteDireccion[0];
               Z482GiroCodigo = T000U5_A482GiroCodigo[0];
            }
            else
            {
               Z486RZAGENTE = A486RZAGENTE;
               Z484RUTAGENTE = A484RUTAGENTE;
               Z480ForumAgente = A480ForumAgente;
               Z485RutAgenteRecep = A485RutAgenteRecep;
               Z479DMRAgente = A479DMRAgente;
               Z481GDAgente = A481GDAgente;
               Z476AgenteTelefono = A476AgenteTelefono;
               Z468AgenteCiudad = A468AgenteCiudad;
               Z471AgenteComuna = A471AgenteComuna;
               Z473AgenteDireccion = A473AgenteDireccion;
               Z482GiroCodigo = A482GiroCodigo;
            }
         }
         if ( GX_JID == -4 )
         {
            // Only the -4 case copies the key fields, so a 4 or 0 call leaves Z1tbCountry and
            // Z478CODIGOAGENTE as they were.
            Z478CODIGOAGENTE = A478CODIGOAGENTE;
            Z486RZAGENTE = A486RZAGENTE;
            Z484RUTAGENTE = A484RUTAGENTE;
            Z480ForumAgente = A480ForumAgente;
            Z485RutAgenteRecep = A485RutAgenteRecep;
            Z479DMRAgente = A479DMRAgente;
            Z481GDAgente = A481GDAgente;
            Z476AgenteTelefono = A476AgenteTelefono;
            Z468AgenteCiudad = A468AgenteCiudad;
            Z471AgenteComuna = A471AgenteComuna;
            Z473AgenteDireccion = A473AgenteDireccion;
            Z1tbCountry = A1tbCountry;
            Z482GiroCodigo = A482GiroCodigo;
         }
      }

      /// <summary>
      /// Rules that run whatever the mode. The delete image button is disabled, and A1tbCountry
      /// must exist in the default store's cursor 0. Status 101 there means no row, which adds an
      /// error without moving the focus.
      /// </summary>
      protected void standaloneNotModal( )
      {
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         // The cursor is closed below in every case, whether or not the country was found.
         pr_default.execute(0, new Object[] {A1tbCountry});
         if ( (pr_default.getStatus(0) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Rules that depend on the mode. The agent code can't be edited in UPD or DLT mode, and the
      /// confirm button is disabled only in DSP mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtCODIGOAGENTE_Enabled = 0;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         }
         else
         {
            edtCODIGOAGENTE_Enabled = 1;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtCODIGOAGENTE_Enabled = 0;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         }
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
            // In update or delete mode the key always comes from AV7CODIGOAGENTE, so this
            // overwrites whatever code the form posted.
            A478CODIGOAGENTE = AV7CODIGOAGENTE;
            n478CODIGOAGENTE = false;
            AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
         }
      }

      /// <summary>
      /// Reads the agent by country and code with cursor 5. When a row comes back, it copies every
      /// non-key field and its null flag, publishes most of them to the client, and then snapshots
      /// everything into Z through ZM0U42(-4). When there is no row, RcdFound42 is not reset and
      /// keeps its earlier value.
      /// </summary>
      protected void Load0U42( )
      {
         /* Using cursor T000U8 */
         pr_lanrabex.execute(5, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
         if ( (pr_lanrabex.getStatus(5) != 101) )
         {
            RcdFound42 = 1;
            A486RZAGENTE = T000U8_A486RZAGENTE[0];
            n486RZAGENTE = T000U8_n486RZAGENTE[0];
            AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
            A484RUTAGENTE = T000U8_A484RUTAGENTE[0];
            n484RUTAGENTE = T000U8_n484RUTAGENTE[0];
            A480ForumAgente = T000U8_A480ForumAgente[0];
            n480ForumAgente = T000U8_n480ForumAgente[0];
            A485RutAgenteRecep = T000U8_A485RutAgenteRecep[0];
            n485RutAgenteRecep = T000U8_n485RutAgenteRecep[0];
            AssignAttri("", false, "A485RutAgenteRecep", A485RutAgenteRecep);
            A479DMRAgente = T000U8_A479DMRAgente[0];
            n479DMRAgente = T000U8_n479DMRAgente[0];
            A481GDAgente = T000U8_A481GDAgente[0];
            n481GDAgente = T000U8_n481GDAgente[0];
            AssignAttri("", false, "A481GDAgente", StringUtil.LTrimStr( (decimal)(A481GDAgente), 4, 0));
            A476AgenteTelefono = T000U8_A476AgenteTelefono[0];
            n476AgenteTelefono = T000U8_n476AgenteTelefono[0];
            AssignAttri("", false, "A476AgenteTelefono", A476AgenteTelefono);
            A468AgenteCiudad = T000U8_A468AgenteCiudad[0];
            n468AgenteCiudad = T000U8_n468AgenteCiudad[0];
            AssignAttri("", false, "A468AgenteCiudad", A468AgenteCiudad);
            A471AgenteComuna = T000U8_A471AgenteComuna[0];
            n471AgenteComuna = T000U8_n471AgenteComuna[0];
            AssignAttri("", false, "A471AgenteComuna", A471AgenteComuna);
            A473AgenteDireccion = T000U8_A473AgenteDireccion[0];
            n473AgenteDireccion = T000U8_n473AgenteDireccion[0];
            AssignAttri("", false, "A473AgenteDireccion", A473AgenteDireccion);
            A482GiroCodigo = T000U8_A482GiroCodigo[0];
            n482GiroCodigo = T000U8_n482GiroCodigo[0];
            AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrimStr( (decimal)(A482GiroCodigo), 4, 0));
            ZM0U42( -4) ;
         }
         pr_lanrabex.close(5);
         // Runs whether or not a row was found.
         OnLoadActions0U42( ) ;
      }

      /// <summary>
      /// Empty: Load0U42 calls it after every load, but it changes nothing.
      /// </summary>
      protected void OnLoadActions0U42( )
      {
      }

      /// <summary>
      /// Checks that a non-zero GiroCodigo exists, using cursor 4. standaloneModal runs first, so
      /// the key and button states match the mode being checked. A code of 0 counts as empty and is
      /// accepted, while a code such as 7 with no row reports "No existe 'Giros'." and focuses the
      /// combo.
      /// </summary>
      protected void CheckExtendedTable0U42( )
      {
         // The dirty flag is cleared before the checks.
         nIsDirty_42 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         pr_lanrabex.execute(4, new Object[] {n482GiroCodigo, A482GiroCodigo});
         if ( (pr_lanrabex.getStatus(4) == 101) )
         {
            if ( ! ( (0==A482GiroCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Giros'.", "ForeignKeyNotFound", 1, "GIROCODIGO");
               AnyError = 1;
               GX_FocusControl = dynGiroCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_lanrabex.close(4);
      }

      /// <summary>
      /// Closes cursor 4 again after the extended-table check.
      /// </summary>
      protected void CloseExtendedTableCursors0U42( )
      {
         pr_lanrabex.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Runs the same GiroCodigo check for a single request and writes a small array as the
      /// response. The parameter hides the field of the same name, so the lookup uses the passed
      /// code together with the field's null flag. The output is "[[]]" when a row is found and
      /// "[[],101]" when it is not.
      /// </summary>
      protected void gxLoad_6( short A482GiroCodigo )
      {
         pr_lanrabex.execute(6, new Object[] {n482GiroCodigo, A482GiroCodigo});
         if ( (pr_lanrabex.getStatus(6) == 101) )
         {
            if ( ! ( (0==A482GiroCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Giros'.", "ForeignKeyNotFound", 1, "GIROCODIGO");
               AnyError = 1;
               GX_FocusControl = dynGiroCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // "[[" and "]" together give "[[]"; the 101 case adds ",101", and the last "]" closes the
         // array.
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_lanrabex.getStatus(6) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_lanrabex.close(6);
      }

      /// <summary>
      /// Only tests whether a row exists for the current country and code. It sets RcdFound42 to 1
      /// or 0 and loads no values.
      /// </summary>
      protected void GetKey0U42( )
      {
         pr_lanrabex.execute(7, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
         if ( (pr_lanrabex.getStatus(7) != 101) )
         {
            RcdFound42 = 1;
         }
         else
         {
            RcdFound42 = 0;
         }
         pr_lanrabex.close(7);
      }

      /// <summary>
      /// Loads the agent for the current country and code with cursor 3. A row counts only when the
      /// status is not 101 and its country string matches exactly. The Z snapshot is taken before
      /// the A fields are overwritten, and the full load then runs in DSP mode. If that load raises
      /// an error, the record is treated as not found and the non-key fields are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000U5 */
         pr_lanrabex.execute(3, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
         if ( (pr_lanrabex.getStatus(3) != 101) && ( StringUtil.StrCmp(T000U5_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            // With GX_JID 4 outside insert mode, the Z values come from the T000U5 buffer just
            // read.
            ZM0U42( 4) ;
            RcdFound42 = 1;
            A478CODIGOAGENTE = T000U5_A478CODIGOAGENTE[0];
            n478CODIGOAGENTE = T000U5_n478CODIGOAGENTE[0];
            AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
            A486RZAGENTE = T000U5_A486RZAGENTE[0];
            n486RZAGENTE = T000U5_n486RZAGENTE[0];
            AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
            A484RUTAGENTE = T000U5_A484RUTAGENTE[0];
            n484RUTAGENTE = T000U5_n484RUTAGENTE[0];
            A480ForumAgente = T000U5_A480ForumAgente[0];
            n480ForumAgente = T000U5_n480ForumAgente[0];
            A485RutAgenteRecep = T000U5_A485RutAgenteRecep[0];
            n485RutAgenteRecep = T000U5_n485RutAgenteRecep[0];
            AssignAttri("", false, "A485RutAgenteRecep", A485RutAgenteRecep);
            A479DMRAgente = T000U5_A479DMRAgente[0];
            n479DMRAgente = T000U5_n479DMRAgente[0];
            A481GDAgente = T000U5_A481GDAgente[0];
            n481GDAgente = T000U5_n481GDAgente[0];
            AssignAttri("", false, "A481GDAgente", StringUtil.LTrimStr( (decimal)(A481GDAgente), 4, 0));
            A476AgenteTelefono = T000U5_A476AgenteTelefono[0];
            n476AgenteTelefono = T000U5_n476AgenteTelefono[0];
            AssignAttri("", false, "A476AgenteTelefono", A476AgenteTelefono);
            A468AgenteCiudad = T000U5_A468AgenteCiudad[0];
            n468AgenteCiudad = T000U5_n468AgenteCiudad[0];
            AssignAttri("", false, "A468AgenteCiudad", A468AgenteCiudad);
            A471AgenteComuna = T000U5_A471AgenteComuna[0];
            n471AgenteComuna = T000U5_n471AgenteComuna[0];
            AssignAttri("", false, "A471AgenteComuna", A471AgenteComuna);
            A473AgenteDireccion = T000U5_A473AgenteDireccion[0];
            n473AgenteDireccion = T000U5_n473AgenteDireccion[0];
            AssignAttri("", false, "A473AgenteDireccion", A473AgenteDireccion);
            A482GiroCodigo = T000U5_A482GiroCodigo[0];
            n482GiroCodigo = T000U5_n482GiroCodigo[0];
            AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrimStr( (decimal)(A482GiroCodigo), 4, 0));
            // The saved key is set to the loaded key, so a later btn_enter or btn_delete sees the
            // key as unchanged.
            Z1tbCountry = A1tbCountry;
            Z478CODIGOAGENTE = A478CODIGOAGENTE;
            // The caller's mode is saved here and restored after the display-mode load, so loading
            // never changes the mode the form is in.
            sMode42 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0U42( ) ;
            if ( AnyError == 1 )
            {
               RcdFound42 = 0;
               InitializeNonKey0U42( ) ;
            }
            Gx_mode = sMode42;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Not found: the non-key fields are cleared, and the DSP-mode rules still run before
            // the mode is restored.
            RcdFound42 = 0;
            InitializeNonKey0U42( ) ;
            sMode42 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode42;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_lanrabex.close(3);
      }

      /// <summary>
      /// Runs the existence check and then the full load. RcdFound42 is left as getByPrimaryKey
      /// sets it.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0U42( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next agent in the same country. Cursor 8 is opened from the current code and
      /// country; rows whose code is smaller are skipped, and the first row in that country with a
      /// strictly greater code becomes the key. For example, with a current code of 10 and a row at
      /// 12, the key becomes 12 and RcdFound42 becomes 1. If the cursor reaches another country,
      /// nothing moves.
      /// </summary>
      protected void move_next( )
      {
         RcdFound42 = 0;
         /* Using cursor T000U11 */
         pr_lanrabex.execute(8, new Object[] {n478CODIGOAGENTE, A478CODIGOAGENTE, A1tbCountry});
         if ( (pr_lanrabex.getStatus(8) != 101) )
         {
            while ( (pr_lanrabex.getStatus(8) != 101) && ( ( T000U11_A478CODIGOAGENTE[0] < A478CODIGOAGENTE ) ) && ( StringUtil.StrCmp(T000U11_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
               pr_lanrabex.readNext(8);
            }
            if ( (pr_lanrabex.getStatus(8) != 101) && ( ( T000U11_A478CODIGOAGENTE[0] > A478CODIGOAGENTE ) ) && ( StringUtil.StrCmp(T000U11_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
               A478CODIGOAGENTE = T000U11_A478CODIGOAGENTE[0];
               n478CODIGOAGENTE = T000U11_n478CODIGOAGENTE[0];
               AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
               RcdFound42 = 1;
            }
         }
         pr_lanrabex.close(8);
      }

      /// <summary>
      /// The mirror of move_next: rows with a greater code are skipped, and the first row in the
      /// same country with a strictly smaller code becomes the key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound42 = 0;
         /* Using cursor T000U12 */
         pr_lanrabex.execute(9, new Object[] {n478CODIGOAGENTE, A478CODIGOAGENTE, A1tbCountry});
         if ( (pr_lanrabex.getStatus(9) != 101) )
         {
            while ( (pr_lanrabex.getStatus(9) != 101) && ( ( T000U12_A478CODIGOAGENTE[0] > A478CODIGOAGENTE ) ) && ( StringUtil.StrCmp(T000U12_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
               pr_lanrabex.readNext(9);
            }
            if ( (pr_lanrabex.getStatus(9) != 101) && ( ( T000U12_A478CODIGOAGENTE[0] < A478CODIGOAGENTE ) ) && ( StringUtil.StrCmp(T000U12_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
               A478CODIGOAGENTE = T000U12_A478CODIGOAGENTE[0];
               n478CODIGOAGENTE = T000U12_n478CODIGOAGENTE[0];
               AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
               RcdFound42 = 1;
            }
         }
         pr_lanrabex.close(9);
      }

      /// <summary>
      /// Handles confirm. In insert mode it always inserts. Otherwise it compares the posted key
      /// with the saved Z key, which decides among an error, a delete, an update or an insert. Once
      /// AfterTrn has run, a successful update or delete sets nUserReturn to return to the caller.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound42 from this lookup chooses the branch when not inserting.
         GetKey0U42( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0U42( ) ;
            if ( AnyError == 1 )
            {
               // After a failed insert the focus is cleared rather than left on the code field.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound42 == 1 )
            {
               // The record exists but the key was changed after it was loaded. The code is put
               // back to its saved value and the user must load the record before updating it.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A478CODIGOAGENTE != Z478CODIGOAGENTE ) )
               {
                  A478CODIGOAGENTE = Z478CODIGOAGENTE;
                  n478CODIGOAGENTE = false;
                  AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0U42( ) ;
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No stored record, and a key that differs from the saved one, means a new agent.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A478CODIGOAGENTE != Z478CODIGOAGENTE ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0U42( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its record is gone. That is an error in update mode,
                  // while any other mode inserts the agent again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtCODIGOAGENTE_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0U42( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path, so a finished transaction always shows its message and resets the
         // form.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               // nUserReturn stays 0 on any error, so the page stays open and the error can be
               // seen.
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the posted country and code still equal the saved ones. Otherwise it
      /// restores the saved code and asks the user to load the record before deleting it.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A478CODIGOAGENTE != Z478CODIGOAGENTE ) )
         {
            A478CODIGOAGENTE = Z478CODIGOAGENTE;
            n478CODIGOAGENTE = false;
            AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

   

      /// <summary>
      /// The order matters. Reading the form sets Gx_mode, which the button rules and Process both
      /// depend on. enableDisable has an empty body.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the start event, then reads the posted form: the saved (Z) values, the hidden values and
      /// the fields, checks the hidden fields' hashes and runs the rules that need no mode. A plain
      /// request instead loads the agent that the URL names, outside insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The flag is 0 while the Start event runs and 1 afterwards.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E110U2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // Only a POST carries the saved values, the hidden fields and the event.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               // Numeric fields are parsed with localUtil.CToN using the two separators given,
               // then cast to the field's type.
               Z478CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "Z478CODIGOAGENTE"), ",", "."));
               Z486RZAGENTE = cgiGet( "Z486RZAGENTE");
               Z484RUTAGENTE = (long)(context.localUtil.CToN( cgiGet( "Z484RUTAGENTE"), ",", "."));
               Z480ForumAgente = (short)(context.localUtil.CToN( cgiGet( "Z480ForumAgente"), ",", "."));
               Z485RutAgenteRecep = cgiGet( "Z485RutAgenteRecep");
               Z479DMRAgente = (short)(context.localUtil.CToN( cgiGet( "Z479DMRAgente"), ",", "."));
               Z481GDAgente = (short)(context.localUtil.CToN( cgiGet( "Z481GDAgente"), ",", "."));
               Z476AgenteTelefono = cgiGet( "Z476AgenteTelefono");
               Z468AgenteCiudad = cgiGet( "Z468AgenteCiudad");
               Z471AgenteComuna = cgiGet( "Z471AgenteComuna");
               Z473AgenteDireccion = cgiGet( "Z473AgenteDireccion");
               Z482GiroCodigo = (short)(context.localUtil.CToN( cgiGet( "Z482GiroCodigo"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode comes from the posted Mode field, and every mode test after this point
               // depends on it.
               Gx_mode = cgiGet( "Mode");
               // The grid row count that CONFIRM_0U43 loops up to.
               nRC_GXsfl_103 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_103"), ",", "."));
               AV7CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "vCODIGOAGENTE"), ",", "."));
               // These three values have no edit field. They come back as hidden fields covered by
               // the hsh hash below, and a value of 0 marks them null.
               A484RUTAGENTE = (long)(context.localUtil.CToN( cgiGet( "RUTAGENTE"), ",", "."));
               n484RUTAGENTE = ((0==A484RUTAGENTE) ? true : false);
               A480ForumAgente = (short)(context.localUtil.CToN( cgiGet( "FORUMAGENTE"), ",", "."));
               n480ForumAgente = ((0==A480ForumAgente) ? true : false);
               A479DMRAgente = (short)(context.localUtil.CToN( cgiGet( "DMRAGENTE"), ",", "."));
               n479DMRAgente = ((0==A479DMRAgente) ? true : false);
               /* Read variables values. */
               A1tbCountry = cgiGet( edttbCountry_Internalname);
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // A code outside 0 to 999999999 is rejected with a bad-number error and set to 0,
               // so 1000000000 or -1 fails while 999999999 passes.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CODIGOAGENTE");
                  AnyError = 1;
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A478CODIGOAGENTE = 0;
                  n478CODIGOAGENTE = false;
                  AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
               }
               else
               {
                  A478CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
                  n478CODIGOAGENTE = false;
                  AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
               }
               A486RZAGENTE = cgiGet( edtRZAGENTE_Internalname);
               // The null flag is first cleared and then set from the value, so a field that is
               // blank after right-trimming counts as null.
               n486RZAGENTE = false;
               AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
               n486RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A486RZAGENTE)) ? true : false);
               A485RutAgenteRecep = cgiGet( edtRutAgenteRecep_Internalname);
               n485RutAgenteRecep = false;
               AssignAttri("", false, "A485RutAgenteRecep", A485RutAgenteRecep);
               n485RutAgenteRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A485RutAgenteRecep)) ? true : false);
               cmbGDAgente.Name = cmbGDAgente_Internalname;
               cmbGDAgente.CurrentValue = cgiGet( cmbGDAgente_Internalname);
               // Combo values are parsed with NumberUtil.Val, and a value of 0 marks the field
               // null.
               A481GDAgente = (short)(NumberUtil.Val( cgiGet( cmbGDAgente_Internalname), "."));
               n481GDAgente = false;
               AssignAttri("", false, "A481GDAgente", StringUtil.LTrimStr( (decimal)(A481GDAgente), 4, 0));
               n481GDAgente = ((0==A481GDAgente) ? true : false);
               A476AgenteTelefono = cgiGet( edtAgenteTelefono_Internalname);
               n476AgenteTelefono = false;
               AssignAttri("", false, "A476AgenteTelefono", A476AgenteTelefono);
               n476AgenteTelefono = (String.IsNullOrEmpty(StringUtil.RTrim( A476AgenteTelefono)) ? true : false);
               A468AgenteCiudad = cgiGet( edtAgenteCiudad_Internalname);
               n468AgenteCiudad = false;
               AssignAttri("", false, "A468AgenteCiudad", A468AgenteCiudad);
               n468AgenteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A468AgenteCiudad)) ? true : false);
               A471AgenteComuna = cgiGet( edtAgenteComuna_Internalname);
               n471AgenteComuna = false;
               AssignAttri("", false, "A471AgenteComuna", A471AgenteComuna);
               n471AgenteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A471AgenteComuna)) ? true : false);
               A473AgenteDireccion = cgiGet( edtAgenteDireccion_Internalname);
               n473AgenteDireccion = false;
               AssignAttri("", false, "A473AgenteDireccion", A473AgenteDireccion);
               n473AgenteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A473AgenteDireccion)) ? true : false);
               dynGiroCodigo.Name = dynGiroCodigo_Internalname;
               dynGiroCodigo.CurrentValue = cgiGet( dynGiroCodigo_Internalname);
               A482GiroCodigo = (short)(NumberUtil.Val( cgiGet( dynGiroCodigo_Internalname), "."));
               n482GiroCodigo = false;
               AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrimStr( (decimal)(A482GiroCodigo), 4, 0));
               n482GiroCodigo = ((0==A482GiroCodigo) ? true : false);
               /* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               // This set holds a salt, the upper-cased mode and the three hidden values formatted
               // with fixed pictures, and its text must match the posted hsh. The check runs when
               // the posted code equals the saved one or the mode is INS.
               forbiddenHiddens.Add("hshsalt", "hshAGENTE");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("RUTAGENTE", context.localUtil.Format( (decimal)(A484RUTAGENTE), "ZZZZZZZZZ9"));
               forbiddenHiddens.Add("ForumAgente", context.localUtil.Format( (decimal)(A480ForumAgente), "ZZZ9"));
               forbiddenHiddens.Add("DMRAgente", context.localUtil.Format( (decimal)(A479DMRAgente), "ZZZ9"));
               hsh = cgiGet( "hsh");
               if ( ( ! ( ( A478CODIGOAGENTE != Z478CODIGOAGENTE ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the values are logged, a 403 page is written, AnyError is set
                  // and the method returns before standaloneNotModal.
                  GXUtil.WriteLogError("agente:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // The second hash covers the agent code only in UPD or DLT mode. In other modes the
               // set is empty and is checked against hsh2 under the same condition.
               forbiddenHiddens2 = new GXProperties();
               if ( IsUpd( ) || IsDlt( ) )
               {
                  forbiddenHiddens2.Add("CODIGOAGENTE", context.localUtil.Format( (decimal)(A478CODIGOAGENTE), "ZZZZZZZZ9"));
               }
               hsh2 = cgiGet( "hsh2");
               if ( ( ! ( ( A478CODIGOAGENTE != Z478CODIGOAGENTE ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
               {
                  GXUtil.WriteLogError("agente:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                  GxWebError = 1 ;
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
               // A plain request: the mode-free rules run before any load.
               standaloneNotModal( ) ;
               // When the first parameter is "viewer", the agent named by the tbCountry and
               // CODIGOAGENTE parameters is loaded read-only in DSP mode and the buttons are
               // disabled.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A478CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
                  n478CODIGOAGENTE = false;
                  AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
                  getEqualNoModal( ) ;
                  // The mode is set to DSP again after the load.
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
                     // The mode is restored at once. What carries over from the UPD pass is the
                     // code copied from AV7CODIGOAGENTE, and the next call reapplies the control
                     // states for the real mode.
                     sMode42 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal( ) ;
                     Gx_mode = sMode42;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Any mode other than insert needs a stored agent. If none is found, the message
                  // is reported at the country field.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound42 != 1 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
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
         // Events come only with a POST; other requests run no event.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Subfile selected row values. */
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the name. For example,
               // "EENTER." splits into "E" and "ENTER.", and the trailing "." then leaves "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" fall through unhandled.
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
                           // Start reloads the dynamic lists before running the Start event again.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110U2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // First, previous, next, last and select are only marked handled; none
                           // of them moves the record here.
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
                              /* Delete Routine */
                              btn_delete( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           // Cancel runs no transaction and only returns to the caller.
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        // For names without a trailing ".", the last four characters are split off
                        // as the type, and nothing further is done with them here.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event not of type "M" ends up marked handled, whether or not a branch
                  // above matched it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
      /// next agent.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // A blank end message adds nothing to the list.
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Clearing the flag makes a second call do nothing until the next transaction ends.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0U42( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message is cleared on every call, even when no transaction ended.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
      /// agent read-only, and display mode has no confirm button either.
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
         // DLT mode keeps the confirm button so the delete can still be confirmed.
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
            DisableAttributes0U42( ) ;
         }
      }

      /// <summary>
      /// Shows a message only after CONFIRM_0U43 set IsConfirmed with no errors: a delete
      /// confirmation in DLT mode and a request to confirm in any other mode.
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
