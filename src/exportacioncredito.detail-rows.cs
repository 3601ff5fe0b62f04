/*
 * Writes out and reads back the rows of an editable grid of detail lines on a web form; each line
 * holds a line number, code, quantity, description, unit price and subtotal. SendRow1I54 builds
 * one grid row: it picks the row's background style and CSS class, adds the combo and edit cells,
 * and then writes hidden fields that carry the row's old values, record-state flags and per-cell
 * enabled flags. ReadRow1I54 undoes this on a postback. It advances the row index, then pulls the
 * enabled flags, the typed values and those hidden fields back out of the request, and checks the
 * numeric ranges. Both methods share the row index fields nGXsfl_185_idx and sGXsfl_185_idx, which
 * put a four-digit suffix on every per-row field name, and the A, Z, O and n fields, which hold
 * one row at a time. Each method ends by decrypting the GX_SESSION_ID cookie into GXKey.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public partial class exportacioncredito : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Renders the row at the current index into the grid container, using the A, Z, O and n
      /// fields as they stand when it is called.
      /// </summary>
      protected void SendRow1I54( )
      {
         // Each call starts a fresh row object, which is added to the container only at the end,
         // after every cell and hidden field.
         Gridexportacionservicio_detalleRow = GXWebRow.GetNew(context);
         // Backcolorstyle chooses one of four schemes (0 none, 1 uniform, 2 header, 3 report). Any
         // other value leaves Backstyle, Backcolor and Linesclass as the previous row set them.
         if ( subGridexportacionservicio_detalle_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridexportacionservicio_detalle_Backstyle = 0;
            // If Class is empty, Linesclass is not touched, so it keeps whatever value it had
            // before.
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Odd";
            }
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridexportacionservicio_detalle_Backstyle = 0;
            // Uniform style gives every row the same Allbackcolor, with the "Uniform" class
            // suffix.
            subGridexportacionservicio_detalle_Backcolor = subGridexportacionservicio_detalle_Allbackcolor;
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Uniform";
            }
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridexportacionservicio_detalle_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Odd";
            }
            // Header style gives every row the same fixed light colour and the "Odd" suffix,
            // whatever its index.
            subGridexportacionservicio_detalle_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridexportacionservicio_detalle_Backstyle = 1;
            // Report style alternates on the parity of the numeric row index. Index 4 gets colour
            // 0 and "Even"; index 5 gets the light colour and "Odd".
            if ( ((int)((nGXsfl_185_idx) % (2))) == 0 )
            {
               subGridexportacionservicio_detalle_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
               {
                  subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Even";
               }
            }
            else
            {
               subGridexportacionservicio_detalle_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
               {
                  subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Odd";
               }
            }
         }
         // The change attribute sets this row's nIsMod_54 hidden field (written further down) to
         // 1, so an edit on the client marks the row as modified. The focus handler passes control
         // number 186 and grid 185.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 186,'',false,'"+sGXsfl_185_idx+"',185)\"";
         /* Subfile cell */
         GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
         // The control name carries the row suffix, for example EXPLINNRO_0003, so each row's
         // combo is posted under its own name.
         cmbExpLinNro.Name = GXCCtl;
         cmbExpLinNro.WebTags = "";
         // There are nineteen entries: the stored codes are two-digit, "01" to "19", and the
         // display text drops the leading zero.
         cmbExpLinNro.addItem("01", "1", 0);
         cmbExpLinNro.addItem("02", "2", 0);
         cmbExpLinNro.addItem("03", "3", 0);
         cmbExpLinNro.addItem("04", "4", 0);
         cmbExpLinNro.addItem("05", "5", 0);
         cmbExpLinNro.addItem("06", "6", 0);
         cmbExpLinNro.addItem("07", "7", 0);
         cmbExpLinNro.addItem("08", "8", 0);
         cmbExpLinNro.addItem("09", "9", 0);
         cmbExpLinNro.addItem("10", "10", 0);
         cmbExpLinNro.addItem("11", "11", 0);
         cmbExpLinNro.addItem("12", "12", 0);
         cmbExpLinNro.addItem("13", "13", 0);
         cmbExpLinNro.addItem("14", "14", 0);
         cmbExpLinNro.addItem("15", "15", 0);
         cmbExpLinNro.addItem("16", "16", 0);
         cmbExpLinNro.addItem("17", "17", 0);
         cmbExpLinNro.addItem("18", "18", 0);
         cmbExpLinNro.addItem("19", "19", 0);
         if ( cmbExpLinNro.ItemCount > 0 )
         {
            // The line number is passed through getValidValue against the item list just built,
            // before it is shown in the cell.
            A711ExpLinNro = cmbExpLinNro.getValidValue(A711ExpLinNro);
         }
         /* Subfile cell */
         Gridexportacionservicio_detalleRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(Object)(cmbExpLinNro),(String)cmbExpLinNro_Internalname,StringUtil.RTrim( A711ExpLinNro),(short)1,(String)cmbExpLinNro_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbExpLinNro.Enabled,(short)1,(short)0,(short)40,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,186);\""),(String)"",(bool)true,(short)1});
         // The current value and the item list are set after the cell is added. The item list is
         // pushed to the client through AssignProp, with the last argument false while the grid is
         // being refreshed.
         cmbExpLinNro.CurrentValue = StringUtil.RTrim( A711ExpLinNro);
         AssignProp("", false, cmbExpLinNro_Internalname, "Values", (string)(cmbExpLinNro.ToJavascriptSource()), !bGXsfl_185_Refreshing);
         // Each edit cell gets its own TempTags, which differ only in the control number (187 to
         // 190) used by the focus and blur handlers.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 187,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinCodigo_Internalname),StringUtil.RTrim( A709ExpLinCodigo),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,187);\""),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtExpLinCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinCodigo_Enabled,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)15,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 188,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         // Quantity is sent as an integer string of up to 6 digits with picture "ZZZZZ9". Both
         // branches of the enabled test format it the same way. The client checks it with
         // valid_integer on change and blur.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinCantidad_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", "")),StringUtil.LTrim( ((edtExpLinCantidad_Enabled!=0) ? context.localUtil.Format( (decimal)(A708ExpLinCantidad), "ZZZZZ9") : context.localUtil.Format( (decimal)(A708ExpLinCantidad), "ZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,188);\"","'',false,''","","","","",edtExpLinCantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinCantidad_Enabled,(short)0,(String)"text",(String)"1",(short)30,(String)"px",(short)17,(String)"px",(short)6,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 189,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinDescripcion_Internalname),StringUtil.RTrim( A710ExpLinDescripcion),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,189);\""),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtExpLinDescripcion_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinDescripcion_Enabled,(short)0,(String)"text",(String)"",(short)400,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 190,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         // Unit price is sent with 14 positions and 2 decimals using picture "ZZZ,ZZZ,ZZ9.99", and
         // the client runs valid_decimal with 2 decimals.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinPrecioUnitario_Internalname),StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", "")),StringUtil.LTrim( ((edtExpLinPrecioUnitario_Enabled!=0) ? context.localUtil.Format( A712ExpLinPrecioUnitario, "ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( A712ExpLinPrecioUnitario, "ZZZ,ZZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,190);\"","'',false,''","","","","",edtExpLinPrecioUnitario_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinPrecioUnitario_Enabled,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The subtotal cell gets no TempTags and no change or blur handlers, so typing in it does
         // not set nIsMod_54 on the client.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinSubTotal_Internalname),StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", "")),StringUtil.LTrim( ((edtExpLinSubTotal_Enabled!=0) ? context.localUtil.Format( A713ExpLinSubTotal, "ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( A713ExpLinSubTotal, "ZZZ,ZZZ,ZZ9.99"))),"","'',false,''","","","","",edtExpLinSubTotal_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinSubTotal_Enabled,(short)0,(String)"text",(String)"",(short)94,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // The hidden fields between this call and the matching call with null at the end are sent
         // as part of this grid row in an ajax response.
         context.httpAjaxContext.ajax_sending_grid_row(Gridexportacionservicio_detalleRow);
         send_integrity_lvl_hashes1I54( ) ;
         // The Z fields carry the row's old values; ReadRow1I54 reads them back under the same
         // suffixed names.
         GXCCtl = "Z711ExpLinNro_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z711ExpLinNro));
         GXCCtl = "Z709ExpLinCodigo_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z709ExpLinCodigo));
         GXCCtl = "Z708ExpLinCantidad_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", "")));
         GXCCtl = "Z710ExpLinDescripcion_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z710ExpLinDescripcion));
         GXCCtl = "Z712ExpLinPrecioUnitario_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", "")));
         // The subtotal travels as an O value rather than a Z value, and ReadRow1I54 restores it
         // into O713ExpLinSubTotal.
         GXCCtl = "O713ExpLinSubTotal_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", "")));
         // The deleted, exists and modified flags make a round trip through the page, so the
         // postback knows the state of each row.
         GXCCtl = "nRcdDeleted_54_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_54_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", "")));
         GXCCtl = "nIsMod_54_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", "")));
         // Mode, user and client country are repeated once per row under suffixed names.
         GXCCtl = "vMODE_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEXPUSUARIO_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7ExpUsuario));
         GXCCtl = "CLIENTEPAIS_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( A744ClientePais));
         // Each cell's enabled state is stored so ReadRow1I54 can restore the *_Enabled fields
         // before it reads any values.
         GxWebStd.gx_hidden_field( context, "EXPLINNRO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINCODIGO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINCANTIDAD_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINDESCRIPCION_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINSUBTOTAL_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the container only after all of its cells and hidden fields have been
         // written.
         Gridexportacionservicio_detalleContainer.AddRow(Gridexportacionservicio_detalleRow);
         sendsecurityrow_18554( ) ;
      }

      /// <summary>
      /// Reads the next posted row. Every call moves the index forward by one, so callers must
      /// reset nGXsfl_185_idx before the first row.
      /// </summary>
      protected void ReadRow1I54( )
      {
         // The index grows before it is used: from 0 the first call reads the fields ending in
         // "0001".
         nGXsfl_185_idx = (short)(nGXsfl_185_idx+1);
         // The index is padded to four digits, so 7 becomes "0007"; this matches the suffix
         // written by SendRow1I54.
         sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
         // Runs once the new suffix is set, before any *_Internalname is used below to read
         // values.
         SubsflControlProps_18554( ) ;
         cmbExpLinNro.Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINNRO_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINCODIGO_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINCANTIDAD_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinDescripcion_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINDESCRIPCION_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinPrecioUnitario_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinSubTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINSUBTOTAL_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         cmbExpLinNro.Name = cmbExpLinNro_Internalname;
         cmbExpLinNro.CurrentValue = cgiGet( cmbExpLinNro_Internalname);
         // The combo value is taken from the request as is, with no check against the item list.
         A711ExpLinNro = cgiGet( cmbExpLinNro_Internalname);
         A709ExpLinCodigo = cgiGet( edtExpLinCodigo_Internalname);
         n709ExpLinCodigo = false;
         // The null flag is true when the code is blank after a right trim; this overrides the
         // false set just above.
         n709ExpLinCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A709ExpLinCodigo)) ? true : false);
         // Quantity must lie between 0 and 999999. For input 1234567, GXM_badnum is attached to
         // that row's EXPLINCANTIDAD control, AnyError and wbErr are set, focus moves to the
         // field, and the value becomes 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtExpLinCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtExpLinCantidad_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
         {
            GXCCtl = "EXPLINCANTIDAD_" + sGXsfl_185_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtExpLinCantidad_Internalname;
            wbErr = true;
            A708ExpLinCantidad = 0;
            n708ExpLinCantidad = false;
         }
         else
         {
            A708ExpLinCantidad = (int)(context.localUtil.CToN( cgiGet( edtExpLinCantidad_Internalname), ",", "."));
            n708ExpLinCantidad = false;
         }
         // The null flag follows the value, so a quantity of 0 counts as null. That includes a
         // rejected entry, which was set to 0 above.
         n708ExpLinCantidad = ((0==A708ExpLinCantidad) ? true : false);
         A710ExpLinDescripcion = cgiGet( edtExpLinDescripcion_Internalname);
         n710ExpLinDescripcion = false;
         n710ExpLinDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) ? true : false);
         // Unit price must lie between 0 and 999999999.99. Out-of-range input is handled the same
         // way as quantity and stored as 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtExpLinPrecioUnitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtExpLinPrecioUnitario_Internalname), ",", ".") > 999999999.99m ) ) )
         {
            GXCCtl = "EXPLINPRECIOUNITARIO_" + sGXsfl_185_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtExpLinPrecioUnitario_Internalname;
            wbErr = true;
            A712ExpLinPrecioUnitario = 0;
            n712ExpLinPrecioUnitario = false;
         }
         else
         {
            A712ExpLinPrecioUnitario = context.localUtil.CToN( cgiGet( edtExpLinPrecioUnitario_Internalname), ",", ".");
            n712ExpLinPrecioUnitario = false;
         }
         // A price of exactly 0 sets the null flag, whether it was typed or came from a rejected
         // entry.
         n712ExpLinPrecioUnitario = ((Convert.ToDecimal(0)==A712ExpLinPrecioUnitario) ? true : false);
         // The subtotal is parsed without any range check.
         A713ExpLinSubTotal = context.localUtil.CToN( cgiGet( edtExpLinSubTotal_Internalname), ",", ".");
         GXCCtl = "Z711ExpLinNro_" + sGXsfl_185_idx;
         // The old values come from the hidden Z fields that SendRow1I54 wrote for this suffix.
         // The null flags for the A values are worked out again in between, with the same tests as
         // before.
         Z711ExpLinNro = cgiGet( GXCCtl);
         GXCCtl = "Z709ExpLinCodigo_" + sGXsfl_185_idx;
         Z709ExpLinCodigo = cgiGet( GXCCtl);
         n709ExpLinCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A709ExpLinCodigo)) ? true : false);
         GXCCtl = "Z708ExpLinCantidad_" + sGXsfl_185_idx;
         Z708ExpLinCantidad = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n708ExpLinCantidad = ((0==A708ExpLinCantidad) ? true : false);
         GXCCtl = "Z710ExpLinDescripcion_" + sGXsfl_185_idx;
         Z710ExpLinDescripcion = cgiGet( GXCCtl);
         n710ExpLinDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) ? true : false);
         GXCCtl = "Z712ExpLinPrecioUnitario_" + sGXsfl_185_idx;
         Z712ExpLinPrecioUnitario = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         n712ExpLinPrecioUnitario = ((Convert.ToDecimal(0)==A712ExpLinPrecioUnitario) ? true : false);
         GXCCtl = "O713ExpLinSubTotal_" + sGXsfl_185_idx;
         // The old subtotal is restored from the O713 hidden field.
         O713ExpLinSubTotal = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "nRcdDeleted_54_" + sGXsfl_185_idx;
         // The record-state flags are parsed back as short values; nIsMod_54 will be 1 if the
         // client's change handler fired on this row.
         nRcdDeleted_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_54_" + sGXsfl_185_idx;
         nRcdExists_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_54_" + sGXsfl_185_idx;
         nIsMod_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The security step runs after every field of the row has been read.
         CheckSecurityRow1I185( sGXsfl_185_idx) ;
      }

      /// <summary>
      /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key; SendRow1I54 calls
      /// it after adding each row.
      /// </summary>
      protected void sendsecurityrow_18554( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Sets GXKey the same way as sendsecurityrow_18554, from the GX_SESSION_ID cookie and the
      /// server key; ReadRow1I54 calls it at the end of each row.
      /// </summary>
      protected void CheckSecurityRow1I185( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

   }

}
