/*
 * Renders and reads back the rows of the exportacionservicio detail grid. SendRow1F54 builds one
 * grid row: it picks row styling from the back-color style setting and adds a combo box and five
 * edit columns bound to the current line's A-attributes. It then writes hidden fields for the Z
 * values, the O subtotal, three row status flags and each column's enabled state, all named with
 * the four-digit row suffix sGXsfl_202_idx. ReadRow1F54 does the reverse on a postback: it
 * advances the row index, reads the same named fields from the request, range-checks the numeric
 * inputs and rebuilds the null flags. Each method ends by recomputing GXKey from the session
 * cookie.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class exportacionservicio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Expects nGXsfl_202_idx, sGXsfl_202_idx and the control internal names to already describe
      /// the row being sent, because every control and hidden field name is built from them; this
      /// method never advances the index itself.
      /// </summary>
      protected void SendRow1F54( )
      {
         /* Send a row of the grid */
         Gridexportacionservicio_detalleRow = GXWebRow.GetNew(context);
         // Four styling modes, 0 to 3. Any other value leaves Backstyle, Backcolor and Linesclass
         // as the previous row left them. The Linesclass suffix is added only when a grid class is
         // set, so an empty class leaves Linesclass unchanged.
         if ( subGridexportacionservicio_detalle_Backcolorstyle == 0 )
         {
            subGridexportacionservicio_detalle_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Odd";
            }
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 1 )
         {
            subGridexportacionservicio_detalle_Backstyle = 0;
            subGridexportacionservicio_detalle_Backcolor = subGridexportacionservicio_detalle_Allbackcolor;
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Uniform";
            }
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 2 )
         {
            subGridexportacionservicio_detalle_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Odd";
            }
            subGridexportacionservicio_detalle_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 3 )
         {
            subGridexportacionservicio_detalle_Backstyle = 1;
            // Alternates by row index parity. Index 4 is even, so it gets color 0 and the "Even"
            // suffix. Index 5 is odd, so it gets 0xF0F0F0 and the "Odd" suffix.
            if ( ( nGXsfl_202_idx % 2 ) == 0 )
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
         // The data-gxoch1 script sets this row's nIsMod_54 hidden field to 1, which is how an
         // edit in this cell flags the row as modified. The onfocus call passes the column's own
         // number (203 here) and the row suffix. TempTags is rebuilt before each column with that
         // column's number.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_202_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 203,'',false,'" + sGXsfl_202_idx + "',202)\"";
         /* Subfile cell */
         GXCCtl = "EXPLINNRO_" + sGXsfl_202_idx;
         // The combo takes this row's suffixed name. Its items have values "01" to "19", with
         // descriptions "1" to "19".
         cmbExpLinNro.Name = GXCCtl;
         cmbExpLinNro.WebTags = "";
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
         // Runs A711ExpLinNro through getValidValue against the item list just built. The guard
         // skips this only for an empty list, and the list cannot be empty after the additions
         // above.
         if ( cmbExpLinNro.ItemCount > 0 )
         {
            A711ExpLinNro = cmbExpLinNro.getValidValue(A711ExpLinNro);
         }
         /* Subfile cell */
         Gridexportacionservicio_detalleRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbExpLinNro,(string)cmbExpLinNro_Internalname,StringUtil.RTrim( A711ExpLinNro),(short)1,(string)cmbExpLinNro_Jsonclick,(short)0,"'',false,''",(string)"char",(string)"",(short)-1,(bool)cmbExpLinNro.Enabled,(short)1,(short)0,(short)40,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,203);\"",(string)"",(bool)true,(short)1});
         // The current value is set from the trimmed attribute, and AssignProp then sends the
         // combo's item list as its "Values" property. Whether that send is flagged depends on
         // bGXsfl_202_Refreshing.
         cmbExpLinNro.CurrentValue = StringUtil.RTrim( A711ExpLinNro);
         /* Subfile cell */
         AssignProp("", false, cmbExpLinNro_Internalname, "Values", cmbExpLinNro.ToJavascriptSource(), !bGXsfl_202_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_202_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 204,'',false,'" + sGXsfl_202_idx + "',202)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The code column carries the trimmed A709ExpLinCodigo and is left-aligned. Its enabled
         // state comes from edtExpLinCodigo_Enabled.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtExpLinCodigo_Internalname,StringUtil.RTrim( A709ExpLinCodigo),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,204);\"","'',false,''","","","","",(string)edtExpLinCodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtExpLinCodigo_Enabled,(short)0,(string)"text",(string)"",(short)60,(string)"px",(short)17,(string)"px",(short)15,(short)0,(short)0,(short)202,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_202_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 205,'',false,'" + sGXsfl_202_idx + "',202)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The raw quantity is converted with 6 digits and 0 decimals, and the display value uses
         // picture "ZZZZZ9". Both branches of the enabled test format the same way, so 42 yields
         // "42" either way. The client validates it as an integer on change and on blur, and the
         // numeric inputmode and [0-9]* pattern limit entry to digits.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtExpLinCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", "")),StringUtil.LTrim( ((edtExpLinCantidad_Enabled!=0) ? context.localUtil.Format( (decimal)(A708ExpLinCantidad), "ZZZZZ9") : context.localUtil.Format( (decimal)(A708ExpLinCantidad), "ZZZZZ9"))),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,205);\"","'',false,''","","","","",(string)edtExpLinCantidad_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtExpLinCantidad_Enabled,(short)0,(string)"text",(string)"1",(short)30,(string)"px",(short)17,(string)"px",(short)6,(short)0,(short)0,(short)202,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_202_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 206,'',false,'" + sGXsfl_202_idx + "',202)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The description column has the same shape as the code column but is wider, with 80
         // passed where the code column passes 15.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtExpLinDescripcion_Internalname,StringUtil.RTrim( A710ExpLinDescripcion),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,206);\"","'',false,''","","","","",(string)edtExpLinDescripcion_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtExpLinDescripcion_Enabled,(short)0,(string)"text",(string)"",(short)410,(string)"px",(short)17,(string)"px",(short)80,(short)0,(short)0,(short)202,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_202_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 207,'',false,'" + sGXsfl_202_idx + "',202)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The price is converted with 14 digits and 2 decimals and displayed with picture
         // "ZZZ,ZZZ,ZZ9.99" in both branches. Client-side, valid_decimal is called with '.', ','
         // and 2 decimal places before the change and blur events.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtExpLinPrecioUnitario_Internalname,StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", "")),StringUtil.LTrim( ((edtExpLinPrecioUnitario_Enabled!=0) ? context.localUtil.Format( A712ExpLinPrecioUnitario, "ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( A712ExpLinPrecioUnitario, "ZZZ,ZZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,207);\"","'',false,''","","","","",(string)edtExpLinPrecioUnitario_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtExpLinPrecioUnitario_Enabled,(short)0,(string)"text",(string)"",(short)60,(string)"px",(short)17,(string)"px",(short)14,(short)0,(short)0,(short)202,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         ROClassString = "Attribute";
         // The subtotal column gets no change, blur or focus tags, so editing it does not set
         // nIsMod_54. Its enabled flag is still passed and posted back.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtExpLinSubTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", "")),StringUtil.LTrim( ((edtExpLinSubTotal_Enabled!=0) ? context.localUtil.Format( A713ExpLinSubTotal, "ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( A713ExpLinSubTotal, "ZZZ,ZZZ,ZZ9.99"))),(string)"","'',false,''","","","","",(string)edtExpLinSubTotal_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtExpLinSubTotal_Enabled,(short)0,(string)"text",(string)"",(short)94,(string)"px",(short)17,(string)"px",(short)14,(short)0,(short)0,(short)202,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         // Every hidden field below is written between this call and the matching call with null,
         // which brackets them with the row being sent.
         context.httpAjaxContext.ajax_sending_grid_row(Gridexportacionservicio_detalleRow);
         send_integrity_lvl_hashes1F54( ) ;
         // Z fields hold the values the row had when sent, and O713 holds its subtotal.
         // ReadRow1F54 reads each one back under the same suffixed name, so a name change here
         // must also be made there.
         GXCCtl = "Z711ExpLinNro_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z711ExpLinNro));
         GXCCtl = "Z709ExpLinCodigo_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z709ExpLinCodigo));
         GXCCtl = "Z708ExpLinCantidad_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", "")));
         GXCCtl = "Z710ExpLinDescripcion_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z710ExpLinDescripcion));
         GXCCtl = "Z712ExpLinPrecioUnitario_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", "")));
         GXCCtl = "O713ExpLinSubTotal_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", "")));
         // The deleted, exists and modified flags round-trip through the page. The client handlers
         // above can change nIsMod_54 to 1 before the postback.
         GXCCtl = "nRcdDeleted_54_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_54_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", "")));
         GXCCtl = "nIsMod_54_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", "")));
         // Mode, AV7ExpUsuario and A744ClientePais are written once for every row under
         // row-suffixed names.
         GXCCtl = "vMODE_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEXPUSUARIO_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7ExpUsuario));
         GXCCtl = "CLIENTEPAIS_" + sGXsfl_202_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( A744ClientePais));
         // Enabled states are written with "." as decimal separator, and ReadRow1F54 restores them
         // first, before reading any values.
         GxWebStd.gx_hidden_field( context, "EXPLINNRO_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINCODIGO_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINCANTIDAD_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINDESCRIPCION_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINPRECIOUNITARIO_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINSUBTOTAL_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the container only after all its cells and hidden fields are emitted.
         // Then the session key is refreshed.
         Gridexportacionservicio_detalleContainer.AddRow(Gridexportacionservicio_detalleRow);
         sendsecurityrow_20254( ) ;
      }

      /// <summary>
      /// Increments the index before reading, so the row number it reads is one past the stored
      /// index. For example, stored index 6 becomes 7 and suffix "0007" (PadL to 4 with "0").
      /// SubsflControlProps_20254 then runs so the internal names match that suffix before any
      /// cgiGet uses them.
      /// </summary>
      protected void ReadRow1F54( )
      {
         nGXsfl_202_idx = (int)(nGXsfl_202_idx+1);
         sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
         SubsflControlProps_20254( ) ;
         // Restores each column's enabled state from the hidden fields SendRow1F54 wrote, parsing
         // with CToN and truncating to int.
         cmbExpLinNro.Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINNRO_"+sGXsfl_202_idx+"Enabled"), ",", "."));
         edtExpLinCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINCODIGO_"+sGXsfl_202_idx+"Enabled"), ",", "."));
         edtExpLinCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINCANTIDAD_"+sGXsfl_202_idx+"Enabled"), ",", "."));
         edtExpLinDescripcion_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINDESCRIPCION_"+sGXsfl_202_idx+"Enabled"), ",", "."));
         edtExpLinPrecioUnitario_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINPRECIOUNITARIO_"+sGXsfl_202_idx+"Enabled"), ",", "."));
         edtExpLinSubTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINSUBTOTAL_"+sGXsfl_202_idx+"Enabled"), ",", "."));
         cmbExpLinNro.Name = cmbExpLinNro_Internalname;
         // The posted combo value is used as it arrives and is not checked against the item list
         // here.
         cmbExpLinNro.CurrentValue = cgiGet( cmbExpLinNro_Internalname);
         A711ExpLinNro = cgiGet( cmbExpLinNro_Internalname);
         A709ExpLinCodigo = cgiGet( edtExpLinCodigo_Internalname);
         n709ExpLinCodigo = false;
         // The null flag is true when the posted code is empty or all spaces after RTrim; the
         // false assignment before it is always overwritten.
         n709ExpLinCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A709ExpLinCodigo)) ? true : false);
         // A quantity outside 0..999999 is reported as GXM_badnum on this row's field. That sets
         // AnyError, focus and wbErr and stores 0 instead. For example, "-3" gives an error and
         // A708ExpLinCantidad = 0.
         if ( ( context.localUtil.CToN( cgiGet( edtExpLinCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpLinCantidad_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
         {
            GXCCtl = "EXPLINCANTIDAD_" + sGXsfl_202_idx;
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
         // A zero quantity, whether typed or forced by a range error, is flagged as null. This
         // overrides the false set in both branches above.
         n708ExpLinCantidad = ((0==A708ExpLinCantidad) ? true : false);
         A710ExpLinDescripcion = cgiGet( edtExpLinDescripcion_Internalname);
         n710ExpLinDescripcion = false;
         n710ExpLinDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) ? true : false);
         // The same check as quantity, with range 0..999999999.99: a value out of range gives an
         // error and stores 0.
         if ( ( context.localUtil.CToN( cgiGet( edtExpLinPrecioUnitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpLinPrecioUnitario_Internalname), ",", ".") > 999999999.99m ) )
         {
            GXCCtl = "EXPLINPRECIOUNITARIO_" + sGXsfl_202_idx;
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
         // A zero price is flagged as null, so 0.00 and a rejected value both end with
         // n712ExpLinPrecioUnitario true.
         n712ExpLinPrecioUnitario = ((Convert.ToDecimal(0)==A712ExpLinPrecioUnitario) ? true : false);
         // The subtotal is read as posted with no range check.
         A713ExpLinSubTotal = context.localUtil.CToN( cgiGet( edtExpLinSubTotal_Internalname), ",", ".");
         GXCCtl = "Z711ExpLinNro_" + sGXsfl_202_idx;
         Z711ExpLinNro = cgiGet( GXCCtl);
         GXCCtl = "Z709ExpLinCodigo_" + sGXsfl_202_idx;
         Z709ExpLinCodigo = cgiGet( GXCCtl);
         // The null flags are recomputed from the A values after each Z read. The Z values don't
         // affect them, so they match the earlier results.
         n709ExpLinCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A709ExpLinCodigo)) ? true : false);
         GXCCtl = "Z708ExpLinCantidad_" + sGXsfl_202_idx;
         Z708ExpLinCantidad = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n708ExpLinCantidad = ((0==A708ExpLinCantidad) ? true : false);
         GXCCtl = "Z710ExpLinDescripcion_" + sGXsfl_202_idx;
         Z710ExpLinDescripcion = cgiGet( GXCCtl);
         n710ExpLinDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) ? true : false);
         GXCCtl = "Z712ExpLinPrecioUnitario_" + sGXsfl_202_idx;
         Z712ExpLinPrecioUnitario = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         n712ExpLinPrecioUnitario = ((Convert.ToDecimal(0)==A712ExpLinPrecioUnitario) ? true : false);
         GXCCtl = "O713ExpLinSubTotal_" + sGXsfl_202_idx;
         O713ExpLinSubTotal = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "nRcdDeleted_54_" + sGXsfl_202_idx;
         // Row status flags are parsed and cast to short. A missing field yields whatever CToN
         // returns for an empty string.
         nRcdDeleted_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_54_" + sGXsfl_202_idx;
         nRcdExists_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_54_" + sGXsfl_202_idx;
         nIsMod_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // After all fields are read, GXKey is recomputed from the session cookie.
         CheckSecurityRow1F202( sGXsfl_202_idx) ;
      }

      protected void sendsecurityrow_20254( )
      {
         // Decrypts the GX_SESSION_ID cookie with the server key through Decrypt64 and stores the
         // result in GXKey; the body does nothing else.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void CheckSecurityRow1F202( string sGXChecksfl_idx )
      {
         // Recomputes GXKey the same way as sendsecurityrow_20254, from the GX_SESSION_ID cookie
         // and the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void assign_properties_default( )
      {
         // Records the combo's current Enabled value as its default, defcmbExpLinNro_Enabled.
         defcmbExpLinNro_Enabled = cmbExpLinNro.Enabled;
      }

   }
}
