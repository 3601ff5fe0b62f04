/*
 * Renders one row of the detail grid for the row index held in sGXsfl_213_idx. It first picks the
 * row's background style, color and CSS class from subGriddtesii_detalle_Backcolorstyle and the
 * row's parity. It then adds nine editable columns filled from the A-prefixed current values. Next
 * it writes row-suffixed hidden fields: the Z-prefixed values, O56MontoItem, the row-state
 * counters, several page-level variables and one enabled flag per column. The column and
 * hidden-field output sits between two ajax_sending_grid_row calls, the first with the row and the
 * second with null. Only after that is the row added to Griddtesii_detalleContainer and
 * sendsecurityrow_21368 called.
 */
using System;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class dtenotacredito : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Works entirely on fields shared across the class: the A-, Z- and O-prefixed attribute
      /// values, the edt*_Enabled and edt*_Internalname control settings, and the current row
      /// index. Whatever calls it must load these for the intended row first, because nothing here
      /// reads data itself.
      /// </summary>
      protected void SendRow0O68( )
      {
         /* Grid Control  */
         Griddtesii_detalleRow = GXWebRow.GetNew(context);
         // Backcolorstyle chooses one of four cases, 0 to 3. For any other value, Backstyle,
         // Backcolor and Linesclass keep whatever the previous row or earlier code left in them.
         if ( subGriddtesii_detalle_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 0;
            // Linesclass only changes when Class is non-empty, so an empty Class leaves the
            // earlier Linesclass in place. For example, Class "Grid" gives "GridOdd" here.
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
            }
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 0;
            // The uniform style gives every row the same color, copied from Allbackcolor.
            subGriddtesii_detalle_Backcolor = subGriddtesii_detalle_Allbackcolor;
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Uniform";
            }
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
            }
            // The header style sets the fixed value 0xFFFFFF on every row, whatever its index.
            subGriddtesii_detalle_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 1;
            // The report style alternates on the parity of the numeric nGXsfl_213_idx. Index 4
            // gives color 0x0 and class suffix "Even", and index 5 gives 0xFFFFFF and "Odd".
            // Controls are named with the string sGXsfl_213_idx, so both fields must describe the
            // same row.
            if ( ((int)((nGXsfl_213_idx) % (2))) == 0 )
            {
               subGriddtesii_detalle_Backcolor = (int)(0x0);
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
         // TempTags holds the client attributes for one column. data-gxoch1 sets the hidden field
         // nIsMod_68_<row> to 1 on change, and onfocus passes a per-column number plus the row
         // suffix and the grid number 213. Each later column repeats this with the next number,
         // 215 through 222, which must match the number in its onblur handler.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 214,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // The value is rendered twice: NToC gives the raw text (length 2, no decimals) and Format
         // gives the display text with picture "Z9". The background-color style is left out when
         // Backcolor is -1. The numeric inputmode and pattern, plus gx.num.valid_integer on change
         // and blur, keep entry to digits. The 2 after the pixel sizes matches the NToC length.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNmbOrden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A584NmbOrden), "Z9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,214);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNmbOrden_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtNmbOrden_Enabled,(short)1,(String)"text",(String)"1",(short)40,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 215,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // A text column, so it has no numeric validation. RTrim strips trailing padding from
         // A48NmbItem before it is sent. It is left-aligned, 100 px wide, with 80 after the sizes.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNmbItem_Internalname,StringUtil.RTrim( A48NmbItem),"",(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,215);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtNmbItem_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtNmbItem_Enabled,(short)1,(String)"text",(String)"",(short)100,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 216,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // Like NmbItem but 250 px wide with 250 after the sizes. The argument after Enabled is 0
         // here but 1 for NmbItem.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDscItem_Internalname,StringUtil.RTrim( A49DscItem),"",(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,216);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDscItem_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDscItem_Enabled,(short)0,(String)"text",(String)"",(short)250,(String)"px",(short)17,(String)"px",(short)250,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 217,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // Unlike the other text columns, A821DscItemAdic is passed without RTrim, so any trailing
         // spaces reach the page. It is 410 px wide with 1000 after the sizes.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDscItemAdic_Internalname,A821DscItemAdic,"",(String)TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,217);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDscItemAdic_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDscItemAdic_Enabled,(short)0,(String)"text",(String)"",(short)410,(String)"px",(short)17,(String)"px",(short)1000,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 218,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // A quantity of up to 18 digits. The picture of seventeen Z and one 9 suppresses leading
         // zeros but always shows at least one digit, so 0 displays as "0" and 42 as "42".
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtQtyItem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A51QtyItem), "ZZZZZZZZZZZZZZZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,218);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtQtyItem_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtQtyItem_Enabled,(short)1,(String)"text",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)18,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 219,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // A 23-digit value whose picture inserts group separators, so 1234567 displays with
         // separators while the raw NToC text stays "1234567". This column has no inputmode or
         // pattern attribute, but valid_integer still runs on change and blur.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtPrcItem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A53PrcItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,219);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtPrcItem_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtPrcItem_Enabled,(short)1,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 220,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // A five-digit integer with picture "ZZZZ9", so 0 to 99999 display without leading zeros.
         // It carries the numeric inputmode like NmbOrden and QtyItem.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDescuentoPct_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A54DescuentoPct), 5, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A54DescuentoPct), "ZZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,220);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDescuentoPct_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDescuentoPct_Enabled,(short)1,(String)"text",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 221,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // Built the same way as PrcItem: length 23, the grouped picture, integer validation,
         // right-aligned at 80 px.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDescuentoMonto_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A55DescuentoMonto), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A55DescuentoMonto), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,221);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtDescuentoMonto_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDescuentoMonto_Enabled,(short)1,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_213_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 222,'',false,'" + sGXsfl_213_idx + "',213)\"";
         ROClassString = "Attribute";
         // The last visible column, again length 23 with the grouped picture. Its previous value
         // is also written to the hidden O56MontoItem field further down.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMontoItem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A56MontoItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,222);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtMontoItem_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtMontoItem_Enabled,(short)1,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)213,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // Opens row-scoped Ajax output for this row. The call with null below closes it, so the
         // integrity hashes and hidden fields written in between are emitted while this row is
         // current.
         context.httpAjaxContext.ajax_sending_grid_row(Griddtesii_detalleRow);
         // Integrity hashes for the row are sent before any of the hidden fields.
         send_integrity_lvl_hashes0O68( ) ;
         // Each hidden name is the field name plus "_" plus the row suffix, so every row keeps its
         // own copy of the Z-prefixed values.
         GXCCtl = "Z584NmbOrden_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", "")));
         GXCCtl = "Z48NmbItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z48NmbItem));
         GXCCtl = "Z51QtyItem_" + sGXsfl_213_idx;
         // The hidden Z values for QtyItem, MontoItem, PrcItem and DescuentoMonto are written with
         // length 18, while the visible MontoItem, PrcItem and DescuentoMonto columns use 23.
         // Changing one length does not change the other.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", "")));
         GXCCtl = "Z56MontoItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56MontoItem), 18, 0, ",", "")));
         GXCCtl = "Z49DscItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z49DscItem));
         GXCCtl = "Z821DscItemAdic_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z821DscItemAdic);
         // IndExe and UnmdItem only travel as hidden Z values; this row has no visible column for
         // them.
         GXCCtl = "Z50IndExe_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", "")));
         GXCCtl = "Z52UnmdItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z52UnmdItem));
         GXCCtl = "Z53PrcItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53PrcItem), 18, 0, ",", "")));
         GXCCtl = "Z54DescuentoPct_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54DescuentoPct), 5, 0, ",", "")));
         GXCCtl = "Z55DescuentoMonto_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z55DescuentoMonto), 18, 0, ",", "")));
         // MontoItem is the one field here that also gets an O-prefixed hidden value besides its Z
         // value.
         GXCCtl = "O56MontoItem_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O56MontoItem), 18, 0, ",", "")));
         // Three per-row counters, each written with length 4. nIsMod_68 is the same hidden field
         // that the data-gxoch1 attributes above set to 1 in the browser when a column changes.
         GXCCtl = "nRcdDeleted_68_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_68_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", "")));
         GXCCtl = "nIsMod_68_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", "")));
         // AV8TipoDte, Gx_mode, AV16usrCross and AV17usrDealer are not row data, but they are
         // repeated under row-suffixed names, so every row carries the same values.
         GXCCtl = "vTIPODTE_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSRCROSS_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV16usrCross));
         GXCCtl = "vUSRDEALER_" + sGXsfl_213_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV17usrDealer));
         // Per-column enabled flags, named with the upper-case column name, the row suffix and
         // "Enabled". These use "." as the separator argument where the value fields above use
         // ",", and the flags have no decimals either way.
         GxWebStd.gx_hidden_field( context, "NMBORDEN_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NMBITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DSCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DSCITEMADIC_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "QTYITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PRCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DESCUENTOPCT_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DESCUENTOMONTO_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "MONTOITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", "")));
         // Passing null ends the row-scoped Ajax output opened before the integrity hashes.
         context.httpAjaxContext.ajax_sending_grid_row((GXWebRow)null);
         // The row joins the container only after all its columns and hidden fields have been
         // produced.
         Griddtesii_detalleContainer.AddRow(Griddtesii_detalleRow);
         // sendsecurityrow_21368 runs last, after the row is already in the container.
         sendsecurityrow_21368( ) ;
      }
   }
}
