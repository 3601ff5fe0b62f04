/*
 * Drives the web screen for a folio range record keyed by country, system, invoice code, initial
 * folio and final folio, with a grid (index 95) of unused-folio rows under it. The standalone
 * methods set the enabled state of fields and buttons for the current mode in Gx_mode, fill
 * defaults and check the (country, system) pair. Load1220 reads the range and OnLoadActions1220
 * derives its dependent values. CONFIRM_120 validates the header and then hands over to
 * CONFIRM_1249, which walks each grid row. The shared state is Gx_mode, AnyError, IsConfirmed and
 * the A/O/Z copies of each attribute, and each step checks AnyError before it goes on.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class trnfolios : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Hides the navigation, select and delete buttons. Display and delete modes show the range
      /// read-only, and display mode has no confirm button either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         // AssignProp sends the new Visible value to the client as text: LTrimStr formats it with
         // up to 5 digits and no decimals, so 0 goes out as "0".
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
         if ( IsDsp() || IsDlt() )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            if ( IsDsp() )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            // DisableAttributes1220 runs for both display and delete modes, after the delete
            // controls and, in display mode, the enter controls have been hidden.
            DisableAttributes1220( ) ;
         }
      }

      /// <summary>
      /// Adds a message only when the last confirm pass succeeded, that is IsConfirmed is 1 and
      /// AnyError is 0. In delete mode it adds the delete-confirmation text, and in every other
      /// mode the must-confirm text. Both texts are looked up by key through context.GetMessage.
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
      /// Confirms the header first. It runs BeforeValidate1220, then either the delete controls in
      /// delete mode or the extended-table check with its cursors closed in the other modes. The
      /// grid rows are confirmed only if no error has been raised by then.
      /// </summary>
      protected void CONFIRM_120( )
      {
         BeforeValidate1220( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1220( ) ;
            }
            else
            {
               CheckExtendedTable1220( ) ;
               CloseExtendedTableCursors1220( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_1249 switches Gx_mode to INS, UPD or DLT for each row it checks, so the
            // header mode is saved here and put back afterwards.
            sMode20 = Gx_mode;
            CONFIRM_1249( ) ;
            if ( AnyError == 0 )
            {
               // IsConfirmed becomes 1 only when both the header and every grid row passed. The
               // mode is restored at the next step whether or not the rows passed.
               Gx_mode = sMode20;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            Gx_mode = sMode20;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Validates each posted row of grid 95, for nGXsfl_95_idx from 0 up to nRC_GXsfl_95 - 1,
      /// using the flags that ReadRow1249 loads for the row: exists, modified and deleted. Every
      /// row, checked or not, has its values and flags written back to the post data at the end of
      /// its turn.
      /// </summary>
      protected void CONFIRM_1249( )
      {
         // Saves O603FolioCantidad so the value carried from row to row can be restored after the
         // loop.
         s603FolioCantidad = O603FolioCantidad;
         n603FolioCantidad = false;
         AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         nGXsfl_95_idx = 0;
         while ( nGXsfl_95_idx < nRC_GXsfl_95 )
         {
            ReadRow1249( ) ;
            // A row that neither exists nor is modified is not validated. A row typed in by the
            // user arrives with nRcdExists_49 0 and nIsMod_49 1 and is looked up by key first.
            if ( ( nRcdExists_49 != 0 ) || ( nIsMod_49 != 0 ) )
            {
               GetKey1249( ) ;
               // New, not-deleted row: when the key is not found it is validated as an insert.
               // When the key is found it is rejected as a duplicate primary key.
               if ( ( nRcdExists_49 == 0 ) && ( nRcdDeleted_49 == 0 ) )
               {
                  if ( RcdFound49 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1249( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1249( ) ;
                        CloseExtendedTableCursors1249( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // Carries this row's A603FolioCantidad into O603FolioCantidad before the
                        // next row is read.
                        O603FolioCantidad = A603FolioCantidad;
                        n603FolioCantidad = false;
                        AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                     }
                  }
                  else
                  {
                     // The error is tied to this row's unused-folio control by appending the row
                     // suffix sGXsfl_95_idx, and focus moves to that column.
                     GXCCtl = "FOLIONOUSADO_" + sGXsfl_95_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtFolioNoUsado_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Existing or deleted row whose key was found: a deleted row switches to DLT, is
                  // re-read by key and loaded, then runs the delete controls. A modified row is
                  // validated as an update. An unmodified row is not checked.
                  if ( RcdFound49 != 0 )
                  {
                     if ( nRcdDeleted_49 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey1249( ) ;
                        Load1249( ) ;
                        BeforeValidate1249( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1249( ) ;
                           O603FolioCantidad = A603FolioCantidad;
                           n603FolioCantidad = false;
                           AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                        }
                     }
                     else
                     {
                        if ( nIsMod_49 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1249( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1249( ) ;
                              CloseExtendedTableCursors1249( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                              O603FolioCantidad = A603FolioCantidad;
                              n603FolioCantidad = false;
                              AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                           }
                        }
                     }
                  }
                  else
                  {
                     // The key was not found by GetKey1249: a row not marked deleted raises the
                     // record-deleted error. A row marked deleted is passed over without a
                     // message.
                     if ( nRcdDeleted_49 == 0 )
                     {
                        GXCCtl = "FOLIONOUSADO_" + sGXsfl_95_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtFolioNoUsado_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values back into the post data. Numbers go through NToC
            // with no decimals, so 1500 becomes "1500" after LTrim, and the date uses the
            // "99/99/9999" picture.
            ChangePostValue(edtFolioNoUsado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A594FolioNoUsado), 10, 0, ",", "")));
            ChangePostValue(edtFolioNoMotivo_Internalname, StringUtil.RTrim( A606FolioNoMotivo));
            ChangePostValue(edtFolioNoFecha_Internalname, context.localUtil.Format(A605FolioNoFecha, "99/99/9999"));
            ChangePostValue(cmbFolioNoEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A604FolioNoEstado), 1, 0, ".", "")));
            // The ZT_ entries carry the row's old (Z) values and the three flags. Each name ends
            // in the row suffix, so each row keeps its own copy.
            ChangePostValue("ZT_Z594FolioNoUsado_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594FolioNoUsado), 10, 0, ",", "")));
            ChangePostValue("ZT_Z604FolioNoEstado_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z604FolioNoEstado), 1, 0, ",", "")));
            ChangePostValue("ZT_Z605FolioNoFecha_"+sGXsfl_95_idx, context.localUtil.DToC( Z605FolioNoFecha, 0, "/"));
            ChangePostValue("ZT_Z607FolioNoUsuario_"+sGXsfl_95_idx, StringUtil.RTrim( Z607FolioNoUsuario));
            ChangePostValue("ZT_Z606FolioNoMotivo_"+sGXsfl_95_idx, StringUtil.RTrim( Z606FolioNoMotivo));
            ChangePostValue("nRcdDeleted_49_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_49), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_49_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_49), 4, 0, ",", "")));
            ChangePostValue("nIsMod_49_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_49), 4, 0, ",", "")));
            // The enabled state of the row's four input controls is posted only for modified rows.
            if ( nIsMod_49 != 0 )
            {
               ChangePostValue("FOLIONOUSADO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoUsado_Enabled), 5, 0, ".", "")));
               ChangePostValue("FOLIONOMOTIVO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoMotivo_Enabled), 5, 0, ".", "")));
               ChangePostValue("FOLIONOFECHA_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoFecha_Enabled), 5, 0, ".", "")));
               ChangePostValue("FOLIONOESTADO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbFolioNoEstado.Enabled), 5, 0, ".", "")));
            }
         }
         // Restores the O603FolioCantidad saved before the loop. The running per-row value does
         // not outlive this pass.
         O603FolioCantidad = s603FolioCantidad;
         n603FolioCantidad = false;
         AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
      }

      protected void ResetCaption120( )
      {
      }

      /// <summary>
      /// Builds the caption label from the session value "TITULO", " &gt; " and a word chosen by
      /// Gx_mode. For example, in UPD mode with TITULO set to "Folios" the caption reads "Folios
      /// &gt; Actualización". A mode other than INS, UPD, DLT or DSP leaves Gx_msg as it was.
      /// </summary>
      protected void E11122( )
      {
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
         lblTxtsoporte_Caption = AV13WebSession.Get("TITULO")+" > "+Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Copies attribute values into their Z (old value) fields. For GX_JID 23 or 0 outside insert
      /// mode, the non-key columns come from row 0 of the T00125 buffer. In insert mode they come
      /// from the current A values. For -23, as Load1220 passes, every column comes from the
      /// current A values, including the key parts and FolioCantidad.
      /// </summary>
      protected void ZM1220( short GX_JID )
      {
         if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z99FolioUsado = T00125_A99FolioUsado[0];
               Z206FolioCritico = T00125_A206FolioCritico[0];
               Z207FolioEmitidos = T00125_A207FolioEmitidos[0];
               Z208FolioAnulados = T00125_A208FolioAnulados[0];
               Z100FolioEstado = T00125_A100FolioEstado[0];
               Z210FolioTolerancia = T00125_A210FolioTolerancia[0];
               Z509FolioEnvioSap = T00125_A509FolioEnvioSap[0];
               Z593FolioFechaInicial = T00125_A593FolioFechaInicial[0];
               Z592FolioFechaFinal = T00125_A592FolioFechaFinal[0];
               Z618FolioAviso = T00125_A618FolioAviso[0];
            }
            else
            {
               Z99FolioUsado = A99FolioUsado;
               Z206FolioCritico = A206FolioCritico;
               Z207FolioEmitidos = A207FolioEmitidos;
               Z208FolioAnulados = A208FolioAnulados;
               Z100FolioEstado = A100FolioEstado;
               Z210FolioTolerancia = A210FolioTolerancia;
               Z509FolioEnvioSap = A509FolioEnvioSap;
               Z593FolioFechaInicial = A593FolioFechaInicial;
               Z592FolioFechaFinal = A592FolioFechaFinal;
               Z618FolioAviso = A618FolioAviso;
            }
         }
         if ( GX_JID == -23 )
         {
            Z141FolioInicial = A141FolioInicial;
            Z98FolioFinal = A98FolioFinal;
            Z99FolioUsado = A99FolioUsado;
            Z206FolioCritico = A206FolioCritico;
            Z207FolioEmitidos = A207FolioEmitidos;
            Z208FolioAnulados = A208FolioAnulados;
            Z100FolioEstado = A100FolioEstado;
            Z210FolioTolerancia = A210FolioTolerancia;
            Z509FolioEnvioSap = A509FolioEnvioSap;
            Z593FolioFechaInicial = A593FolioFechaInicial;
            Z592FolioFechaFinal = A592FolioFechaFinal;
            Z618FolioAviso = A618FolioAviso;
            Z1tbCountry = A1tbCountry;
            Z5InvoiceSiglaSII = A5InvoiceSiglaSII;
            Z110SistemaID = A110SistemaID;
            Z603FolioCantidad = A603FolioCantidad;
         }
      }

      /// <summary>
      /// Runs whatever the mode is. It locks both date fields and the delete image button, resets
      /// Gx_BScreen to 0, stamps Gx_date with today's date and fills the invoice-code dropdown for
      /// the current country.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtFolioFechaInicial_Enabled = 0;
         AssignProp("", false, edtFolioFechaInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaInicial_Enabled), 5, 0), true);
         edtFolioFechaFinal_Enabled = 0;
         AssignProp("", false, edtFolioFechaFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaFinal_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         Gx_date = DateTimeUtil.Today( context);
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         edtFolioFechaInicial_Enabled = 0;
         AssignProp("", false, edtFolioFechaInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaInicial_Enabled), 5, 0), true);
         edtFolioFechaFinal_Enabled = 0;
         AssignProp("", false, edtFolioFechaFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaFinal_Enabled), 5, 0), true);
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         GXAINVOICESIGLASII_html1220( A1tbCountry) ;
         // Cursor 5 looks up the (country, system) pair. Status 101 means no row came back, which
         // becomes a foreign-key error on SISTEMAID with AnyError set to 1.
         pr_default.execute(5, new Object[] {A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'Sistemas Contoso LANRABEX'.", "ForeignKeyNotFound", 1, "SISTEMAID");
            AnyError = 1;
         }
         // The cursor is closed on both outcomes.
         pr_default.close(5);
      }

      /// <summary>
      /// Sets the screen up by mode. In update and delete modes the three editable key fields
      /// (invoice code, initial folio, final folio) are disabled, and in other modes they are
      /// enabled. The enter image button is disabled only in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( ) || IsDlt( ) )
         {
            dynInvoiceSiglaSII.Enabled = 0;
            AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynInvoiceSiglaSII.Enabled), 5, 0), true);
         }
         else
         {
            dynInvoiceSiglaSII.Enabled = 1;
            AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynInvoiceSiglaSII.Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtFolioInicial_Enabled = 0;
            AssignProp("", false, edtFolioInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInicial_Enabled), 5, 0), true);
         }
         else
         {
            edtFolioInicial_Enabled = 1;
            AssignProp("", false, edtFolioInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInicial_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtFolioFinal_Enabled = 0;
            AssignProp("", false, edtFolioFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFinal_Enabled), 5, 0), true);
         }
         else
         {
            edtFolioFinal_Enabled = 1;
            AssignProp("", false, edtFolioFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFinal_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            dynInvoiceSiglaSII.Enabled = 0;
            AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynInvoiceSiglaSII.Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtFolioInicial_Enabled = 0;
            AssignProp("", false, edtFolioInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInicial_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtFolioFinal_Enabled = 0;
            AssignProp("", false, edtFolioFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFinal_Enabled), 5, 0), true);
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
         // In update and delete modes the key values are taken from the AV variables, not from the
         // inputs, which are disabled by then.
         if ( IsUpd( ) || IsDlt( ) )
         {
            A98FolioFinal = AV7FolioFinal;
            AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            A141FolioInicial = AV8FolioInicial;
            AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            A5InvoiceSiglaSII = AV10InvoiceSiglaSII;
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
         }
         // On an insert with Gx_BScreen at 0, a FolioAviso of 0 defaults to 1 and is marked
         // non-null.
         if ( ( IsIns( ) && (0==A618FolioAviso) ) && ( Gx_BScreen == 0 ) )
         {
            A618FolioAviso = 1;
            n618FolioAviso = false;
            AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
         }
         // Under the same condition, FolioEnvioSap keeps the value 0 and its null flag is cleared.
         if ( ( IsIns( ) && (0==A509FolioEnvioSap) ) && ( Gx_BScreen == 0 ) )
         {
            A509FolioEnvioSap = 0;
            n509FolioEnvioSap = false;
            AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
         }
         // In insert mode, cursor 6 reads FolioCantidad for the full five-part key. When no row
         // comes back (status 101) the value is 0.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T00129 */
            pr_default.execute(6, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
            if ( (pr_default.getStatus(6) != 101) )
            {
               A603FolioCantidad = T00129_A603FolioCantidad[0];
               n603FolioCantidad = T00129_n603FolioCantidad[0];
            }
            else
            {
               A603FolioCantidad = 0;
               n603FolioCantidad = false;
               AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            }
            // Sets the baseline O603FolioCantidad that CONFIRM_1249 saves and restores around its
            // row loop.
            O603FolioCantidad = A603FolioCantidad;
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            pr_default.close(6);
         }
      }

      /// <summary>
      /// Reads the range through cursor 7 by its five-part key. When a row is found it sets
      /// RcdFound20 to 1, copies each column together with its null flag, pushes both dates to the
      /// client and snapshots the values with ZM1220(-23).
      /// </summary>
      protected void Load1220( )
      {
         /* Using cursor T001211 */
         pr_default.execute(7, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound20 = 1;
            A99FolioUsado = T001211_A99FolioUsado[0];
            n99FolioUsado = T001211_n99FolioUsado[0];
            A206FolioCritico = T001211_A206FolioCritico[0];
            n206FolioCritico = T001211_n206FolioCritico[0];
            A207FolioEmitidos = T001211_A207FolioEmitidos[0];
            n207FolioEmitidos = T001211_n207FolioEmitidos[0];
            A208FolioAnulados = T001211_A208FolioAnulados[0];
            n208FolioAnulados = T001211_n208FolioAnulados[0];
            A100FolioEstado = T001211_A100FolioEstado[0];
            n100FolioEstado = T001211_n100FolioEstado[0];
            A210FolioTolerancia = T001211_A210FolioTolerancia[0];
            n210FolioTolerancia = T001211_n210FolioTolerancia[0];
            A509FolioEnvioSap = T001211_A509FolioEnvioSap[0];
            n509FolioEnvioSap = T001211_n509FolioEnvioSap[0];
            A593FolioFechaInicial = T001211_A593FolioFechaInicial[0];
            n593FolioFechaInicial = T001211_n593FolioFechaInicial[0];
            AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
            A592FolioFechaFinal = T001211_A592FolioFechaFinal[0];
            n592FolioFechaFinal = T001211_n592FolioFechaFinal[0];
            AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
            A618FolioAviso = T001211_A618FolioAviso[0];
            n618FolioAviso = T001211_n618FolioAviso[0];
            A603FolioCantidad = T001211_A603FolioCantidad[0];
            n603FolioCantidad = T001211_n603FolioCantidad[0];
            ZM1220( -23) ;
         }
         pr_default.close(7);
         // OnLoadActions1220 runs whether the cursor found a row or not, so the derived values are
         // recomputed from the A values as they stand.
         OnLoadActions1220( ) ;
      }

      /// <summary>
      /// Resets O603FolioCantidad to the loaded value and derives the remaining count as final
      /// folio minus used folios. For example, a final folio of 2000 with 1750 used gives
      /// FolioFaltante 250, sent to the client with up to 10 digits.
      /// </summary>
      protected void OnLoadActions1220( )
      {
         O603FolioCantidad = A603FolioCantidad;
         n603FolioCantidad = false;
         AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         A211FolioFaltante = A98FolioFinal-A99FolioUsado;
         AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrimStr( (decimal)(A211FolioFaltante), 10, 0));
      }
   }

}
