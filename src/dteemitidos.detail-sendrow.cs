/*
 * Builds one row of the item-detail grid and sends it to the browser, both as visible edit
 * controls and as hidden fields. SendRow1368 first picks the row's background color and CSS line
 * class from the grid's color style and the numeric row index. It then adds nine editable columns
 * whose client handlers carry the string row suffix sGXsfl_213_idx. Next it writes per-row hidden
 * fields holding the Z-prefixed values, O56MontoItem, the row state counters, four page variables
 * and each column's enabled flag. Last, it appends the row to the grid container. The caller must
 * set the row index, suffix and A/Z fields for the row before calling.
 */
#pragma warning disable 162
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   public partial class dteemitidos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the current row only: every value comes from shared fields (A*, Z*, edt*_Enabled,
      /// subGriddtesii_detalle_*), so calling it twice without changing them produces two identical
      /// rows apart from whatever the caller changes between calls.
      /// </summary>
      protected void SendRow1368( )
      {
         // A new row object is taken on every call; all column properties below go into it, and it
         // joins the grid container only at the end of the method.
         Griddtesii_detalleRow = GeneXus.WebControls.GXWebRow.GetNew(context);
         // Backcolorstyle selects among four schemes (0 to 3); any other value leaves Backstyle,
         // Backcolor and Linesclass as they were from the previous row or setup.
         if ( subGriddtesii_detalle_Backcolorstyle == 0 )
         {
            // Style 0 does not touch Backcolor, so the background-color text built for each column
            // depends on whatever Backcolor already holds, and is left out only when that is -1.
            subGriddtesii_detalle_Backstyle = 0;
            // When the grid class is empty the line class is not rebuilt, so Linesclass keeps its
            // earlier value; the same guard repeats in every branch.
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
            }
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 1 )
         {
            subGriddtesii_detalle_Backstyle = 0;
            // Uniform style copies the grid's single all-rows color, so every row gets the same
            // background and the "Uniform" class suffix.
            subGriddtesii_detalle_Backcolor = subGriddtesii_detalle_Allbackcolor;
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Uniform";
            }
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 2 )
         {
            subGriddtesii_detalle_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
            }
            // Style 2 gives every row the same fixed color and the "Odd" suffix; only style 3
            // below alternates.
            subGriddtesii_detalle_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 3 )
         {
            subGriddtesii_detalle_Backstyle = 1;
            // Style 3 alternates on the parity of the numeric row index: index 4 is even and gets
            // 0x000000 with suffix "Even", index 5 is odd and gets 0xFFFFFF with suffix "Odd".
            if ( (nGXsfl_213_idx % (2))==0 )
            {
               subGriddtesii_detalle_Backcolor = (int)(0x000000);
               if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
               {
                  subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Even";
               }
            }
            else
            {
               subGriddtesii_detalle_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
               {
                  subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
               }
            }
         }
         // Rebuilt before each column because the control number in onfocus differs per column
         // (214 for this one, rising by one through 222). The data-gxoch1 handler sets this row's
         // nIsMod_68 hidden field to 1, and that field is written further down.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 214,'',false,'"+sGXsfl_213_idx+"',213)\"";
         // Reset before every column along with TempTags, so each AddColumnProperties call gets
         // its own attribute and read-only class strings.
         ROClassString = "Attribute";
         // Order column: the raw value is NToC with length 2 and no decimals, the shown value uses
         // picture "Z9", and change and blur run integer validation. The style argument is empty
         // when Backcolor is -1, otherwise a background-color rule built from it.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNmbOrden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A584NmbOrden), "Z9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,214);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNmbOrden_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtNmbOrden_Enabled,(short)1,(String)"text",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 215,'',false,'"+sGXsfl_213_idx+"',213)\"";
         ROClassString = "Attribute";
         // Item name is sent right-trimmed with no separate formatted text and is left-aligned;
         // unlike the numeric columns it has no integer validation in its handlers.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNmbItem_Internalname,StringUtil.RTrim( A48NmbItem),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,215);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNmbItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtNmbItem_Enabled,(short)1,(String)"text",(String)"",(short)100,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 216,'',false,'"+sGXsfl_213_idx+"',213)\"";
         ROClassString = "Attribute";
         // Description column follows the same text pattern as the name column, with a wider
         // control (250 px) and length 250.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDscItem_Internalname,StringUtil.RTrim( A49DscItem),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,216);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDscItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDscItem_Enabled,(short)0,(String)"text",(String)"",(short)250,(String)"px",(short)17,(String)"px",(short)250,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 217,'',false,'"+sGXsfl_213_idx+"',213)\"";
         ROClassString = "Attribute";
         // Additional description is passed as is, without the right-trim applied to the other
         // text columns, with length 1000 in a 410 px control.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDscItemAdic_Internalname,(String)A821DscItemAdic,(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,217);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDscItemAdic_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDscItemAdic_Enabled,(short)0,(String)"text",(String)"",(short)410,(String)"px",(short)17,(String)"px",(short)1000,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 218,'',false,'"+sGXsfl_213_idx+"',213)\"";
         ROClassString = "Attribute";
         // Quantity uses length 18 and an 18-place picture. Both sides of the enabled conditional
         // apply the same picture, so the shown text is the same whether or not the control is
         // enabled.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtQtyItem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ",", "")),StringUtil.LTrim( ((edtQtyItem_Enabled!=0) ? context.localUtil.Format( (decimal)(A51QtyItem), "ZZZZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(A51QtyItem), "ZZZZZZZZZZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,218);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtQtyItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtQtyItem_Enabled,(short)0,(String)"text",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)18,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 219,'',false,'"+sGXsfl_213_idx+"',213)\"";
         ROClassString = "Attribute";
         // Price uses length 23 and a grouped picture; it keeps integer validation but, unlike
         // order, quantity and percent, has no numeric inputmode or pattern attribute.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtPrcItem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A53PrcItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,219);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtPrcItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtPrcItem_Enabled,(short)1,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 220,'',false,'"+sGXsfl_213_idx+"',213)\"";
         ROClassString = "Attribute";
         // Discount percent is an integer of length 5 with picture "ZZZZ9" and the numeric
         // inputmode attribute.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDescuentoPct_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A54DescuentoPct), 5, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A54DescuentoPct), "ZZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,220);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDescuentoPct_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDescuentoPct_Enabled,(short)1,(String)"text",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 221,'',false,'"+sGXsfl_213_idx+"',213)\"";
         ROClassString = "Attribute";
         // Discount amount shares the price column's length 23, grouped picture and 80 px width.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDescuentoMonto_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A55DescuentoMonto), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A55DescuentoMonto), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,221);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDescuentoMonto_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDescuentoMonto_Enabled,(short)1,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_"+sGXsfl_213_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 222,'',false,'"+sGXsfl_213_idx+"',213)\"";
         ROClassString = "Attribute";
         // Line amount is sent with length 23 here, while its Z and O hidden copies below use
         // length 18.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMontoItem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A56MontoItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,222);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMontoItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor ) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtMontoItem_Enabled,(short)1,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // Marks this row as the one being sent over Ajax; it is reset to null once the hidden
         // fields below are written, so they are output between the two calls.
         context.httpAjaxContext.ajax_sending_grid_row(Griddtesii_detalleRow);
         // Called after the columns are added and before the hidden fields, inside the same
         // row-sending bracket.
         send_integrity_lvl_hashes1368( ) ;
         // Each hidden field name is a fixed prefix plus the row suffix; if the suffix is 0005
         // this field is named Z584NmbOrden_0005, so rows never share a field.
         GXCCtl = "Z584NmbOrden_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", "")));
         GXCCtl = "Z48NmbItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z48NmbItem));
         GXCCtl = "Z56MontoItem_" + sGXsfl_213_idx;
         // Z56MontoItem uses length 18, not the 23 of the visible column.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56MontoItem), 18, 0, ",", "")));
         GXCCtl = "Z49DscItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z49DscItem));
         GXCCtl = "Z821DscItemAdic_" + sGXsfl_213_idx;
         // Like the visible column, the Z copy of the additional description is sent untrimmed.
         GxWebStd.gx_hidden_field( context, GXCCtl, Z821DscItemAdic);
         GXCCtl = "Z50IndExe_" + sGXsfl_213_idx;
         // IndExe has no visible column in this row, but its Z value is still sent as a one-digit
         // hidden field.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", "")));
         GXCCtl = "Z51QtyItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", "")));
         GXCCtl = "Z52UnmdItem_" + sGXsfl_213_idx;
         // Unit of measure also appears only as a hidden Z value, right-trimmed like the other
         // text fields.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z52UnmdItem));
         GXCCtl = "Z53PrcItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53PrcItem), 18, 0, ",", "")));
         GXCCtl = "Z54DescuentoPct_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54DescuentoPct), 5, 0, ",", "")));
         GXCCtl = "Z55DescuentoMonto_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z55DescuentoMonto), 18, 0, ",", "")));
         GXCCtl = "O56MontoItem_" + sGXsfl_213_idx;
         // The line amount goes out twice: the Z copy above and this O copy, both with length 18.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O56MontoItem), 18, 0, ",", "")));
         GXCCtl = "nRcdDeleted_68_" + sGXsfl_213_idx;
         // Row state counters are sent with length 4. nIsMod_68 is the same field that the
         // data-gxoch1 handler on every column sets to 1.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_68_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", "")));
         GXCCtl = "nIsMod_68_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", "")));
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_213_idx;
         // These four page-level values are repeated under each row's suffix, so every row sent in
         // one pass carries the same country, mode and user values.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV21tbCountry));
         GXCCtl = "vMODE_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSRCROSS_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV14usrCross));
         GXCCtl = "vUSRDEALER_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV15usrDealer));
         // Enabled flags are named with the upper-case column name, the row suffix and "Enabled",
         // and use "." as the separator where the value fields above use ",".
         GxWebStd.gx_hidden_field( context, "NMBORDEN_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NMBITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DSCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DSCITEMADIC_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "QTYITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PRCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DESCUENTOPCT_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DESCUENTOMONTO_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "MONTOITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", "")));
         // Ends the row-sending bracket opened after the columns were added.
         context.httpAjaxContext.ajax_sending_grid_row((GeneXus.WebControls.GXWebRow)(null));
         // The row joins the container only after all columns and hidden fields are done.
         Griddtesii_detalleContainer.AddRow(Griddtesii_detalleRow);
         // Runs last, after the row is in the container.
         sendsecurityrow_21368( ) ;
      }
   }

}
