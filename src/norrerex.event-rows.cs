/*
 * Renders and reads back the rows of grid 227, where each row edits one event record with an id,
 * user, date, hour, state and reason. SendRow0X41 emits one row: it picks the row's colour and CSS
 * class, adds the six input controls, writes hidden Z-prefixed values, row-state flags and
 * per-control enabled flags, appends the row, then signs it with sendsecurityrow_22741.
 * ReadRow0X41 advances the shared row index and parses those same posted names back into the A-,
 * Z- and n-prefixed fields, then calls CheckSecurityRow0X227. Both sides build names from
 * nGXsfl_227_idx and sGXsfl_227_idx, so names written for a row must match the names read for it.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Web.SessionState;

   public partial class norrerex : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds a single grid row from the current A-, Z- and flag fields for the index held in
      /// sGXsfl_227_idx, so the caller must set that index and load the fields before each call.
      /// </summary>
      protected void SendRow0X41( )
      {
         // A new row object is taken on every call, so no control properties carry over from the
         // previous row.
         Gridnorrerexdummy_eventosRow = GXWebRow.GetNew(context);
         // Backcolorstyle picks the row look: 0 sets no background, 1 uses Allbackcolor for every
         // row, 2 uses one fixed colour, and 3 alternates by row index parity.
         if ( subGridnorrerexdummy_eventos_Backcolorstyle == 0 )
         {
            subGridnorrerexdummy_eventos_Backstyle = 0;
            // Linesclass is only changed when Class is non-empty; with an empty Class it keeps
            // whatever value it already had.
            if ( StringUtil.StrCmp(subGridnorrerexdummy_eventos_Class, "") != 0 )
            {
               subGridnorrerexdummy_eventos_Linesclass = subGridnorrerexdummy_eventos_Class+"Odd";
            }
         }
         else if ( subGridnorrerexdummy_eventos_Backcolorstyle == 1 )
         {
            subGridnorrerexdummy_eventos_Backstyle = 0;
            subGridnorrerexdummy_eventos_Backcolor = subGridnorrerexdummy_eventos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridnorrerexdummy_eventos_Class, "") != 0 )
            {
               subGridnorrerexdummy_eventos_Linesclass = subGridnorrerexdummy_eventos_Class+"Uniform";
            }
         }
         else if ( subGridnorrerexdummy_eventos_Backcolorstyle == 2 )
         {
            subGridnorrerexdummy_eventos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridnorrerexdummy_eventos_Class, "") != 0 )
            {
               subGridnorrerexdummy_eventos_Linesclass = subGridnorrerexdummy_eventos_Class+"Odd";
            }
            subGridnorrerexdummy_eventos_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridnorrerexdummy_eventos_Backcolorstyle == 3 )
         {
            subGridnorrerexdummy_eventos_Backstyle = 1;
            // Parity comes from the numeric index, so index 4 gets the first colour and the "Even"
            // suffix, while index 3 gets the second colour and the "Odd" suffix.
            if ( ( nGXsfl_227_idx % 2 ) == 0 )
            {
               subGridnorrerexdummy_eventos_Backcolor = (int)(0x000000);
               if ( StringUtil.StrCmp(subGridnorrerexdummy_eventos_Class, "") != 0 )
               {
                  subGridnorrerexdummy_eventos_Linesclass = subGridnorrerexdummy_eventos_Class+"Even";
               }
            }
            else
            {
               subGridnorrerexdummy_eventos_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridnorrerexdummy_eventos_Class, "") != 0 )
               {
                  subGridnorrerexdummy_eventos_Linesclass = subGridnorrerexdummy_eventos_Class+"Odd";
               }
            }
         }
         // Editing the field sets the hidden nIsMod_41_<idx> flag to 1 in the browser, which
         // ReadRow0X41 reads back into nIsMod_41; the onfocus call passes control number 228 and
         // grid number 227.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_227_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 228,'',false,'"+sGXsfl_227_idx+"',227)\"";
         ROClassString = "Attribute";
         // The id is sent both as a plain 4-digit number and formatted with "ZZZ9", and the
         // browser accepts only digits, matching the 0..9999 range that ReadRow0X41 enforces.
         Gridnorrerexdummy_eventosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoEventoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A491GrupoEventoId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A491GrupoEventoId), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,228);\"","'"+""+"'"+",false"+",'"+""+"'","","","","",edtGrupoEventoId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtGrupoEventoId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)227,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_227_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 229,'',false,'"+sGXsfl_227_idx+"',227)\"";
         ROClassString = "Attribute";
         // The "@!" format and the toUpperCase handlers keep the user text upper case on screen,
         // and ReadRow0X41 applies Upper again on the server, so both sides agree.
         Gridnorrerexdummy_eventosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoEventoUsuario_Internalname,StringUtil.RTrim( A493GrupoEventoUsuario),StringUtil.RTrim( context.localUtil.Format( A493GrupoEventoUsuario, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,229);\"","'"+""+"'"+",false"+",'"+""+"'","","","","",edtGrupoEventoUsuario_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtGrupoEventoUsuario_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)227,(short)1,(short)-1,(short)-1,(bool)true,"Usuario","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_227_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 230,'',false,'"+sGXsfl_227_idx+"',227)\"";
         ROClassString = "Attribute";
         // The date is shown in "99/99/99" form and checked in the browser as a day-month-year
         // date; ReadRow0X41 validates it again with VCDate.
         Gridnorrerexdummy_eventosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoEventoFecha_Internalname,context.localUtil.Format(A489GrupoEventoFecha, "99/99/99"),context.localUtil.Format( A489GrupoEventoFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,230);\"","'"+""+"'"+",false"+",'"+""+"'","","","","",edtGrupoEventoFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtGrupoEventoFecha_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)227,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_227_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 231,'',false,'"+sGXsfl_227_idx+"',227)\"";
         ROClassString = "Attribute";
         // The hour is sent as right-trimmed text with no format, and no browser validation is
         // attached to it.
         Gridnorrerexdummy_eventosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoEventoHora_Internalname,StringUtil.RTrim( A490GrupoEventoHora),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,231);\"","'"+""+"'"+",false"+",'"+""+"'","","","","",edtGrupoEventoHora_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtGrupoEventoHora_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)227,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_41_"+sGXsfl_227_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 232,'',false,'"+sGXsfl_227_idx+"',227)\"";
         /* ComboBox */
         GXCCtl = "GRUPOEVENTOESTADO_" + sGXsfl_227_idx;
         cmbGrupoEventoEstado.Name = GXCCtl;
         cmbGrupoEventoEstado.WebTags = "";
         cmbGrupoEventoEstado.addItem("IN", "Ingreso", 0);
         cmbGrupoEventoEstado.addItem("CC", "Crea Chasis", 0);
         cmbGrupoEventoEstado.addItem("EN", "Enviado", 0);
         cmbGrupoEventoEstado.addItem("EM", "Emitido", 0);
         cmbGrupoEventoEstado.addItem("AN", "Anulado", 0);
         // getValidValue replaces A488GrupoEventoEstado with a value from the item list before
         // rendering, and the field is then marked as not null.
         if ( cmbGrupoEventoEstado.ItemCount > 0 )
         {
            A488GrupoEventoEstado = cmbGrupoEventoEstado.getValidValue(A488GrupoEventoEstado);
            n488GrupoEventoEstado = false;
         }
         Gridnorrerexdummy_eventosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbGrupoEventoEstado,cmbGrupoEventoEstado_Internalname,StringUtil.RTrim( A488GrupoEventoEstado),(short)1,cmbGrupoEventoEstado_Jsonclick,(short)0,"'"+""+"'"+",false"+",'"+""+"'","char","",(short)-1,cmbGrupoEventoEstado.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,232);\"","",(bool)true,(short)1});
         cmbGrupoEventoEstado.CurrentValue = StringUtil.RTrim( A488GrupoEventoEstado);
         // The combo's item list is pushed to the client as a property, and the last argument
         // depends on whether the grid is currently refreshing.
         AssignProp("", false, cmbGrupoEventoEstado_Internalname, "Values", cmbGrupoEventoEstado.ToJavascriptSource(), !bGXsfl_227_Refreshing);
         // Unlike the other inputs, the reason field does not set nIsMod_41 on change; its value
         // is instead covered by the row hash in sendsecurityrow_22741.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 233,'',false,'"+sGXsfl_227_idx+"',227)\"";
         ROClassString = "Attribute";
         Gridnorrerexdummy_eventosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoEventoMotivo_Internalname,StringUtil.RTrim( A492GrupoEventoMotivo),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,233);\"","'"+""+"'"+",false"+",'"+""+"'","","","","",edtGrupoEventoMotivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtGrupoEventoMotivo_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)227,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         context.httpAjaxContext.ajax_sending_grid_row(Gridnorrerexdummy_eventosRow);
         send_integrity_lvl_hashes0X41( ) ;
         // Each hidden Z field is named after the row suffix, and ReadRow0X41 reads it back under
         // the same name.
         GXCCtl = "Z491GrupoEventoId_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z491GrupoEventoId), 4, 0, ",", "")));
         GXCCtl = "Z493GrupoEventoUsuario_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z493GrupoEventoUsuario));
         GXCCtl = "Z489GrupoEventoFecha_" + sGXsfl_227_idx;
         // The date is written with DToC format 0 and "/" as the separator, and ReadRow0X41 parses
         // it back with CToD format 0.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z489GrupoEventoFecha, 0, "/"));
         GXCCtl = "Z490GrupoEventoHora_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z490GrupoEventoHora));
         GXCCtl = "Z488GrupoEventoEstado_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z488GrupoEventoEstado));
         GXCCtl = "Z492GrupoEventoMotivo_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z492GrupoEventoMotivo));
         // The deleted, exists and modified flags are sent as numbers, so the row's state returns
         // to the server on postback.
         GXCCtl = "nRcdDeleted_41_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_41_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", "")));
         GXCCtl = "nIsMod_41_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_227_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The enabled state of each control is posted back, so ReadRow0X41 can restore it for the
         // same row.
         GxWebStd.gx_hidden_field( context, "GRUPOEVENTOID_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRUPOEVENTOUSUARIO_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoUsuario_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRUPOEVENTOFECHA_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRUPOEVENTOHORA_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoHora_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRUPOEVENTOESTADO_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbGrupoEventoEstado.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRUPOEVENTOMOTIVO_"+sGXsfl_227_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoMotivo_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all its controls and hidden fields are
         // set.
         Gridnorrerexdummy_eventosContainer.AddRow(Gridnorrerexdummy_eventosRow);
         // The hash is written last, from the final A492GrupoEventoMotivo value of this row.
         sendsecurityrow_22741( ) ;
      }

      /// <summary>
      /// Reads the next posted row; the index is advanced first, so a caller starting at 0 reads
      /// row "0001" first.
      /// </summary>
      protected void ReadRow0X41( )
      {
         nGXsfl_227_idx = (short)(nGXsfl_227_idx+1);
         // The index is left-padded to four digits, so 7 becomes "0007", matching the suffix
         // SendRow0X41 used.
         sGXsfl_227_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_227_idx), 4, 0), 4, "0");
         // Runs before any read below that uses the *_Internalname fields.
         SubsflControlProps_22741( ) ;
         edtGrupoEventoId_Enabled = (int)(context.localUtil.CToN( cgiGet( "GRUPOEVENTOID_"+sGXsfl_227_idx+"Enabled"), ",", "."));
         edtGrupoEventoUsuario_Enabled = (int)(context.localUtil.CToN( cgiGet( "GRUPOEVENTOUSUARIO_"+sGXsfl_227_idx+"Enabled"), ",", "."));
         edtGrupoEventoFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "GRUPOEVENTOFECHA_"+sGXsfl_227_idx+"Enabled"), ",", "."));
         edtGrupoEventoHora_Enabled = (int)(context.localUtil.CToN( cgiGet( "GRUPOEVENTOHORA_"+sGXsfl_227_idx+"Enabled"), ",", "."));
         cmbGrupoEventoEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "GRUPOEVENTOESTADO_"+sGXsfl_227_idx+"Enabled"), ",", "."));
         edtGrupoEventoMotivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "GRUPOEVENTOMOTIVO_"+sGXsfl_227_idx+"Enabled"), ",", "."));
         // A posted id below 0 or above 9999 is rejected. For example, "12345" adds a bad-number
         // message, sets AnyError and wbErr, moves focus to the id and stores 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtGrupoEventoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtGrupoEventoId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "GRUPOEVENTOID_" + sGXsfl_227_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtGrupoEventoId_Internalname;
            wbErr = true;
            A491GrupoEventoId = 0;
         }
         else
         {
            A491GrupoEventoId = (short)(context.localUtil.CToN( cgiGet( edtGrupoEventoId_Internalname), ",", "."));
         }
         // User text is upper-cased on the server; its null flag becomes true when the value is
         // empty after a right trim.
         A493GrupoEventoUsuario = StringUtil.Upper( cgiGet( edtGrupoEventoUsuario_Internalname));
         n493GrupoEventoUsuario = false;
         n493GrupoEventoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A493GrupoEventoUsuario)) ? true : false);
         if ( context.localUtil.VCDate( cgiGet( edtGrupoEventoFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "GRUPOEVENTOFECHA_" + sGXsfl_227_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grupo Evento Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtGrupoEventoFecha_Internalname;
            wbErr = true;
            A489GrupoEventoFecha = DateTime.MinValue;
            n489GrupoEventoFecha = false;
         }
         else
         {
            A489GrupoEventoFecha = context.localUtil.CToD( cgiGet( edtGrupoEventoFecha_Internalname), 2);
            n489GrupoEventoFecha = false;
         }
         // This overrides both branches above: any date equal to MinValue counts as null, whether
         // it was rejected or came in as an empty date.
         n489GrupoEventoFecha = (DateTime.MinValue==A489GrupoEventoFecha) ? true : false;
         A490GrupoEventoHora = cgiGet( edtGrupoEventoHora_Internalname);
         n490GrupoEventoHora = false;
         n490GrupoEventoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A490GrupoEventoHora)) ? true : false);
         cmbGrupoEventoEstado.Name = cmbGrupoEventoEstado_Internalname;
         // The posted state is taken as is, with no getValidValue check on this side.
         cmbGrupoEventoEstado.CurrentValue = cgiGet( cmbGrupoEventoEstado_Internalname);
         A488GrupoEventoEstado = cgiGet( cmbGrupoEventoEstado_Internalname);
         n488GrupoEventoEstado = false;
         A492GrupoEventoMotivo = cgiGet( edtGrupoEventoMotivo_Internalname);
         n492GrupoEventoMotivo = false;
         // The Z values come from the hidden fields SendRow0X41 wrote, and CheckSecurityRow0X227
         // compares Z491GrupoEventoId with the posted id.
         GXCCtl = "Z491GrupoEventoId_" + sGXsfl_227_idx;
         Z491GrupoEventoId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z493GrupoEventoUsuario_" + sGXsfl_227_idx;
         Z493GrupoEventoUsuario = cgiGet( GXCCtl);
         // The null flags here are computed again from the A values, not the Z values, so they
         // give the same result as the earlier lines.
         n493GrupoEventoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A493GrupoEventoUsuario)) ? true : false);
         GXCCtl = "Z489GrupoEventoFecha_" + sGXsfl_227_idx;
         // CToD format 0 matches the DToC format 0 used when the hidden date was written.
         Z489GrupoEventoFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         n489GrupoEventoFecha = (DateTime.MinValue==A489GrupoEventoFecha) ? true : false;
         GXCCtl = "Z490GrupoEventoHora_" + sGXsfl_227_idx;
         Z490GrupoEventoHora = cgiGet( GXCCtl);
         n490GrupoEventoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A490GrupoEventoHora)) ? true : false);
         GXCCtl = "Z488GrupoEventoEstado_" + sGXsfl_227_idx;
         Z488GrupoEventoEstado = cgiGet( GXCCtl);
         GXCCtl = "Z492GrupoEventoMotivo_" + sGXsfl_227_idx;
         Z492GrupoEventoMotivo = cgiGet( GXCCtl);
         n492GrupoEventoMotivo = (String.IsNullOrEmpty(StringUtil.RTrim( A492GrupoEventoMotivo)) ? true : false);
         // Restores the row-state flags so later processing can tell whether the row is deleted,
         // already exists or was modified.
         GXCCtl = "nRcdDeleted_41_" + sGXsfl_227_idx;
         nRcdDeleted_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_41_" + sGXsfl_227_idx;
         nRcdExists_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_41_" + sGXsfl_227_idx;
         nIsMod_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The hash check runs last, so it sees the reason value and flags just read for this row.
         CheckSecurityRow0X227( sGXsfl_227_idx) ;
      }

      /// <summary>
      /// Writes a keyed hash of this row's reason value into the hidden field hsh_227_&lt;idx&gt;.
      /// </summary>
      protected void sendsecurityrow_22741( )
      {
         // The key is the session cookie decrypted with the server key, so the check only passes
         // when it runs with the same cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt includes the row suffix and the form name, so a hash made for row "0001" does
         // not match row "0002".
         forbiddenHiddens.Add("hshsalt", "hsh_227_"+sGXsfl_227_idx+"NorreRex");
         forbiddenHiddens.Add("GrupoEventoMotivo", StringUtil.RTrim( context.localUtil.Format( A492GrupoEventoMotivo, "")));
         // Only GrupoEventoMotivo is hashed, so a change to that value makes CheckSecurityRow0X227
         // fail.
         GxWebStd.gx_hidden_field( context, "hsh_227_"+sGXsfl_227_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("norrerex:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Recomputes the hash from the posted reason and compares it with hsh_227_&lt;idx&gt;.
      /// </summary>
      protected void CheckSecurityRow0X227( String sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_227_"+sGXChecksfl_idx+"NorreRex");
         forbiddenHiddens.Add("GrupoEventoMotivo", StringUtil.RTrim( context.localUtil.Format( A492GrupoEventoMotivo, "")));
         hsh = cgiGet( "hsh_227_"+sGXChecksfl_idx);
         // The check is done only when the posted id equals Z491GrupoEventoId or the row is
         // flagged as existing, so a new row whose id changed skips it.
         if ( ( ( A491GrupoEventoId == Z491GrupoEventoId ) || ( nRcdExists_41 == 1 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("norrerex:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            // On a failed check the response gets status 403, a short error page and AnyError = 1,
            // and the method returns.
            context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
            context.HttpContext.Response.StatusCode = 403 ;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            AnyError = 1;
            return  ;
         }
      }

      /// <summary>
      /// Saves the current enabled states of three controls into the def* fields.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtTagCHASIS_Enabled = edtTagCHASIS_Enabled;
         defedtGrupoEventoMotivo_Enabled = edtGrupoEventoMotivo_Enabled;
         defedtGrupoEventoId_Enabled = edtGrupoEventoId_Enabled;
      }
   }
}
