/*
 * Renders and reads back the rows of the unused-folio grid, grid 95 at level 49. SendRow1249 emits
 * one row at the current index: a line class and back color, four input columns (folio number,
 * reason, date and state), and hidden fields for old Z values, record flags, page variables and
 * each column's enabled state. ReadRow1249 moves the index one row forward and reads those same
 * names back from the post, checking the number range and the date. ConfirmValues120 copies
 * ZT_-prefixed posted values onto the Z names for every row. All of them share nGXsfl_95_idx and
 * its zero-padded string form sGXsfl_95_idx, and call SubsflControlProps_9549 after each index
 * change.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class trnfolios : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      #region Webpage methods

      /// <summary>
      /// Builds one grid row for the row index already in nGXsfl_95_idx and sGXsfl_95_idx, and adds
      /// it to Gridtrnfolios_folionoContainer. The hidden field names all end in the padded index,
      /// so ReadRow1249 can find them on postback when it walks the rows in the same order.
      /// </summary>
      protected void SendRow1249( )
      {
         Gridtrnfolios_folionoRow = GXWebRow.GetNew(context);
         // Backcolorstyle picks the row styling. With 0 the row only gets the "Odd" line class.
         // With 1 it gets one uniform color and the "Uniform" class. With 2 it gets a fixed color
         // and "Odd". With 3 the color alternates by row parity. A line class is only set when
         // subGridtrnfolios_foliono_Class is non-empty.
         if ( subGridtrnfolios_foliono_Backcolorstyle == 0 )
         {
            subGridtrnfolios_foliono_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridtrnfolios_foliono_Class, "") != 0 )
            {
               subGridtrnfolios_foliono_Linesclass = subGridtrnfolios_foliono_Class+"Odd";
            }
         }
         else if ( subGridtrnfolios_foliono_Backcolorstyle == 1 )
         {
            subGridtrnfolios_foliono_Backstyle = 0;
            subGridtrnfolios_foliono_Backcolor = subGridtrnfolios_foliono_Allbackcolor;
            if ( StringUtil.StrCmp(subGridtrnfolios_foliono_Class, "") != 0 )
            {
               subGridtrnfolios_foliono_Linesclass = subGridtrnfolios_foliono_Class+"Uniform";
            }
         }
         else if ( subGridtrnfolios_foliono_Backcolorstyle == 2 )
         {
            subGridtrnfolios_foliono_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridtrnfolios_foliono_Class, "") != 0 )
            {
               subGridtrnfolios_foliono_Linesclass = subGridtrnfolios_foliono_Class+"Odd";
            }
            subGridtrnfolios_foliono_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridtrnfolios_foliono_Backcolorstyle == 3 )
         {
            subGridtrnfolios_foliono_Backstyle = 1;
            // Parity comes from the numeric index. Row 2 gets color 0x0 and the "Even" suffix, and
            // row 3 gets 0xFFFFFF and the "Odd" suffix.
            if ( ( nGXsfl_95_idx % 2 ) == 0 )
            {
               subGridtrnfolios_foliono_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridtrnfolios_foliono_Class, "") != 0 )
               {
                  subGridtrnfolios_foliono_Linesclass = subGridtrnfolios_foliono_Class+"Even";
               }
            }
            else
            {
               subGridtrnfolios_foliono_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridtrnfolios_foliono_Class, "") != 0 )
               {
                  subGridtrnfolios_foliono_Linesclass = subGridtrnfolios_foliono_Class+"Odd";
               }
            }
         }
         // The data-gxoch1 handler sets the hidden nIsMod_49_<index> field to 1 on the client when
         // the cell changes. ReadRow1249 reads that field back into nIsMod_49, so the value marks
         // which rows were edited.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_49_" + sGXsfl_95_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 96,'',false,'" + sGXsfl_95_idx + "',95)\"";
         ROClassString = "Attribute";
         // The folio number is sent twice: once as a plain number with 10 digits and no decimals,
         // and once formatted with the "ZZZZZZZZZ9" picture. The client checks on change and on
         // blur that the input is an integer.
         Gridtrnfolios_folionoRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtFolioNoUsado_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A594FolioNoUsado), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A594FolioNoUsado), "ZZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,96);\"","'"+""+"'"+",false,"+"''","","","","",edtFolioNoUsado_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtFolioNoUsado_Enabled,(short)1,"text","1",(short)70,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_49_" + sGXsfl_95_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 97,'',false,'" + sGXsfl_95_idx + "',95)\"";
         ROClassString = "Attribute";
         // The reason is right-trimmed before it is sent, so trailing padding does not show in the
         // input.
         Gridtrnfolios_folionoRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtFolioNoMotivo_Internalname,StringUtil.RTrim( A606FolioNoMotivo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,97);\"","'"+""+"'"+",false,"+"''","","","","",edtFolioNoMotivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtFolioNoMotivo_Enabled,(short)0,"text","",(short)250,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_49_" + sGXsfl_95_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 98,'',false,'" + sGXsfl_95_idx + "',95)\"";
         ROClassString = "Attribute";
         // The date is shown with the "99/99/9999" picture, and the client checks it as a
         // day-month-year date. ReadRow1249 parses it back with CToD using the same format code 2
         // that it passes to VCDate.
         Gridtrnfolios_folionoRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtFolioNoFecha_Internalname,context.localUtil.Format(A605FolioNoFecha, "99/99/9999"),context.localUtil.Format( A605FolioNoFecha, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,98);\"","'"+""+"'"+",false,"+"''","","","","",edtFolioNoFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtFolioNoFecha_Enabled,(short)0,"text","",(short)60,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_49_" + sGXsfl_95_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 99,'',false,'" + sGXsfl_95_idx + "',95)\"";
         /* ComboBox */
         GXCCtl = "FOLIONOESTADO_" + sGXsfl_95_idx;
         // The combobox name gets the row suffix, for example FOLIONOESTADO_0003, and its two
         // items are added again for every row sent.
         cmbFolioNoEstado.Name = GXCCtl;
         cmbFolioNoEstado.WebTags = "";
         cmbFolioNoEstado.addItem("0", "Sin Justificar", 0);
         cmbFolioNoEstado.addItem("1", "Justificado", 0);
         if ( cmbFolioNoEstado.ItemCount > 0 )
         {
            // The current state is run through getValidValue with the items just added, then
            // parsed back to a short. The value that gets rendered is therefore one the combobox
            // accepts. After this, the state is no longer treated as null.
            A604FolioNoEstado = (short)(NumberUtil.Val( cmbFolioNoEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A604FolioNoEstado), 1, 0))), "."));
            n604FolioNoEstado = false;
         }
         /* ComboBox */
         Gridtrnfolios_folionoRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode( ), new Object[] {(GXCombobox)cmbFolioNoEstado,(String)cmbFolioNoEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A604FolioNoEstado), 1, 0)),(short)1,(String)cmbFolioNoEstado_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"''",(String)"int",(String)"",(short)-1,cmbFolioNoEstado.Enabled,(short)1,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,99);\"",(String)"",(bool)true,(short)1});
         // The selected value and the item list are sent to the client. The last argument is false
         // while the grid is being refreshed.
         cmbFolioNoEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A604FolioNoEstado), 1, 0));
         AssignProp("", false, cmbFolioNoEstado_Internalname, "Values", (string)(cmbFolioNoEstado.ToJavascriptSource()), !bGXsfl_95_Refreshing);
         // The hidden fields written between this call and the later call with null are emitted
         // while this row is set as the current grid row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridtrnfolios_folionoRow);
         send_integrity_lvl_hashes1249( ) ;
         GXCCtl = "Z594FolioNoUsado_" + sGXsfl_95_idx;
         // The Z fields hold the values the row had when it was sent. ReadRow1249 reads them back
         // into the Z variables, so they can be compared with the edited A values.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594FolioNoUsado), 10, 0, ",", "")));
         GXCCtl = "Z604FolioNoEstado_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z604FolioNoEstado), 1, 0, ",", "")));
         GXCCtl = "Z605FolioNoFecha_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z605FolioNoFecha, 0, "/"));
         GXCCtl = "Z607FolioNoUsuario_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z607FolioNoUsuario));
         GXCCtl = "Z606FolioNoMotivo_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z606FolioNoMotivo));
         // The record flags for deleted, exists and modified go out as whole numbers of up to 4
         // digits. ReadRow1249 reads them back under the same names.
         GXCCtl = "nRcdDeleted_49_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_49), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_49_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_49), 4, 0, ",", "")));
         GXCCtl = "nIsMod_49_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_49), 4, 0, ",", "")));
         // Page-level variables such as the invoice code, the folio range, the mode and the user
         // are repeated under every row's suffix.
         GXCCtl = "vINVOICESIGLASII_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10InvoiceSiglaSII), 3, 0, ",", "")));
         GXCCtl = "vFOLIOINICIAL_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FolioInicial), 10, 0, ",", "")));
         GXCCtl = "vFOLIOFINAL_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FolioFinal), 10, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSUARIO_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV12usuario));
         GXCCtl = "FOLIONOUSUARIO_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( A607FolioNoUsuario));
         // Each column's enabled state is written with "." as the decimal mark. ReadRow1249
         // restores these four values before it reads the row's data.
         GxWebStd.gx_hidden_field( context, "FOLIONOUSADO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoUsado_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FOLIONOMOTIVO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoMotivo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FOLIONOFECHA_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioNoFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FOLIONOESTADO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbFolioNoEstado.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridtrnfolios_folionoContainer.AddRow(Gridtrnfolios_folionoRow);
         // Sets GXKey from the session cookie after the row has been added.
         sendsecurityrow_9549( ) ;
      }

      /// <summary>
      /// Each call moves to the next row. The caller must start from the index before the first
      /// row, as ConfirmValues120 does by resetting it to 0. For example, index 6 becomes 7, and 7
      /// pads to "0007" for the field names.
      /// </summary>
      protected void ReadRow1249( )
      {
         nGXsfl_95_idx = (int)(nGXsfl_95_idx+1);
         sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
         SubsflControlProps_9549( ) ;
         edtFolioNoUsado_Enabled = (int)(context.localUtil.CToN( cgiGet( "FOLIONOUSADO_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtFolioNoMotivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "FOLIONOMOTIVO_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtFolioNoFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "FOLIONOFECHA_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         cmbFolioNoEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "FOLIONOESTADO_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         // The posted folio number must lie between 0 and 9999999999. A value such as -5 adds the
         // GXM_badnum message on that row's control, sets AnyError and wbErr, moves focus there,
         // and stores 0.
         if ( ( context.localUtil.CToN( cgiGet(edtFolioNoUsado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtFolioNoUsado_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GXCCtl = "FOLIONOUSADO_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFolioNoUsado_Internalname;
            wbErr = true;
            A594FolioNoUsado = 0;
         }
         else
         {
            A594FolioNoUsado = (long)(context.localUtil.CToN( cgiGet(edtFolioNoUsado_Internalname), ",", "."));
         }
         A606FolioNoMotivo = cgiGet( edtFolioNoMotivo_Internalname);
         n606FolioNoMotivo = false;
         // The reason counts as null when it is empty after right-trimming, so a value of only
         // spaces becomes null.
         n606FolioNoMotivo = (String.IsNullOrEmpty(StringUtil.RTrim( A606FolioNoMotivo)) ? true : false);
         // An unreadable date adds GXM_faildate for "Fecha" and stores DateTime.MinValue. The null
         // flag is recomputed right after, so both a bad date and an empty date end up flagged
         // null.
         if ( context.localUtil.VCDate( cgiGet(edtFolioNoFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "FOLIONOFECHA_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFolioNoFecha_Internalname;
            wbErr = true;
            A605FolioNoFecha = DateTime.MinValue;
            n605FolioNoFecha = false;
         }
         else
         {
            A605FolioNoFecha = context.localUtil.CToD( cgiGet(edtFolioNoFecha_Internalname), 2);
            n605FolioNoFecha = false;
         }
         n605FolioNoFecha = (DateTime.MinValue==A605FolioNoFecha) ? true : false;
         cmbFolioNoEstado.Name = cmbFolioNoEstado_Internalname;
         cmbFolioNoEstado.CurrentValue = cgiGet( cmbFolioNoEstado_Internalname);
         // The state is parsed from the raw posted combobox value, with "." as the decimal mark.
         A604FolioNoEstado = (short)(NumberUtil.Val( cgiGet( cmbFolioNoEstado_Internalname), "."));
         n604FolioNoEstado = false;
         GXCCtl = "Z594FolioNoUsado_" + sGXsfl_95_idx;
         Z594FolioNoUsado = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z604FolioNoEstado_" + sGXsfl_95_idx;
         Z604FolioNoEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z605FolioNoFecha_" + sGXsfl_95_idx;
         // The old date is parsed with format code 0, which matches the DToC call with code 0 that
         // SendRow1249 uses to write it.
         Z605FolioNoFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         n605FolioNoFecha = (DateTime.MinValue==A605FolioNoFecha) ? true : false;
         GXCCtl = "Z607FolioNoUsuario_" + sGXsfl_95_idx;
         Z607FolioNoUsuario = cgiGet( GXCCtl);
         n607FolioNoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A607FolioNoUsuario)) ? true : false);
         GXCCtl = "Z606FolioNoMotivo_" + sGXsfl_95_idx;
         Z606FolioNoMotivo = cgiGet( GXCCtl);
         n606FolioNoMotivo = (String.IsNullOrEmpty(StringUtil.RTrim( A606FolioNoMotivo)) ? true : false);
         GXCCtl = "Z607FolioNoUsuario_" + sGXsfl_95_idx;
         // A607FolioNoUsuario is first taken from the old-value field. The later read of the
         // FOLIONOUSUARIO_ field replaces it, and that later value is the one that remains.
         A607FolioNoUsuario = cgiGet( GXCCtl);
         n607FolioNoUsuario = false;
         n607FolioNoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A607FolioNoUsuario)) ? true : false);
         GXCCtl = "nRcdDeleted_49_" + sGXsfl_95_idx;
         nRcdDeleted_49 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_49_" + sGXsfl_95_idx;
         nRcdExists_49 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_49_" + sGXsfl_95_idx;
         nIsMod_49 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "FOLIONOUSUARIO_" + sGXsfl_95_idx;
         A607FolioNoUsuario = cgiGet( GXCCtl);
         n607FolioNoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A607FolioNoUsuario)) ? true : false);
         // Receives the padded row index and sets GXKey from the session cookie.
         CheckSecurityRow1295( sGXsfl_95_idx) ;
      }

      protected void sendsecurityrow_9549( )
      {
         // Decrypts the GX_SESSION_ID cookie with the server key and keeps the result in GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void CheckSecurityRow1295( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Stores the current enabled state of the folio number column as its default.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtFolioNoUsado_Enabled = edtFolioNoUsado_Enabled;
      }

      /// <summary>
      /// Before the rows are read, for each posted row from 1 to nRC_GXsfl_95, the ZT_ value
      /// replaces the Z value of the same name and the ZT_ entry is removed. When nRC_GXsfl_95 is 0
      /// the loop does not run, and the index stays "0000".
      /// </summary>
      protected void ConfirmValues120( )
      {
         nGXsfl_95_idx = 0;
         sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
         SubsflControlProps_9549( ) ;
         while ( nGXsfl_95_idx < nRC_GXsfl_95 )
         {
            nGXsfl_95_idx = (int)(nGXsfl_95_idx+1);
            sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
            SubsflControlProps_9549( ) ;
            ChangePostValue( "Z594FolioNoUsado_"+sGXsfl_95_idx, cgiGet( "ZT_Z594FolioNoUsado_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_Z594FolioNoUsado_"+sGXsfl_95_idx);
            ChangePostValue( "Z604FolioNoEstado_"+sGXsfl_95_idx, cgiGet( "ZT_Z604FolioNoEstado_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_Z604FolioNoEstado_"+sGXsfl_95_idx);
            ChangePostValue( "Z605FolioNoFecha_"+sGXsfl_95_idx, cgiGet( "ZT_Z605FolioNoFecha_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_Z605FolioNoFecha_"+sGXsfl_95_idx);
            ChangePostValue( "Z607FolioNoUsuario_"+sGXsfl_95_idx, cgiGet( "ZT_Z607FolioNoUsuario_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_Z607FolioNoUsuario_"+sGXsfl_95_idx);
            ChangePostValue( "Z606FolioNoMotivo_"+sGXsfl_95_idx, cgiGet( "ZT_Z606FolioNoMotivo_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_Z606FolioNoMotivo_"+sGXsfl_95_idx);
         }
      }

      /// <summary>
      /// Writes the page's HTML headers from the form's meta and http-equiv entries.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      #endregion
   }
}
