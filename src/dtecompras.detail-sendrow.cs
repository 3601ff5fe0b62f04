/*
 * Builds one row of the editable detail grid on a web form and queues it for sending, either as
 * page markup or as an Ajax grid row. It picks the row's background colour and CSS class from the
 * grid's style setting and the row index nGXsfl_201_idx, then adds nine cells in a fixed order:
 * one combobox, then edit fields for the item data and amounts. After the cells, it writes hidden
 * fields for the row, all named with the row suffix sGXsfl_201_idx: Z and O values, record flags,
 * form variables and each cell's Enabled state. Many fields are shared across rows, such as
 * TempTags, GXCCtl, ROClassString and the single cmbNmbOrden control, so they are overwritten for
 * every row and must be set before each cell that reads them.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class dtecompras : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Makes a new GXWebRow and fills it with cells and hidden fields, then adds it to
      /// Griddtesii_detalleContainer and finishes with sendsecurityrow_20168. The caller must set
      /// nGXsfl_201_idx, sGXsfl_201_idx and the A attributes for the current record first, because
      /// every cell and hidden-field name and value here is read from those fields.
      /// </summary>
      protected void SendRow1K68( )
      {
         /* Grid Control  */
         Griddtesii_detalleRow = GXWebRow.GetNew(context);
         // The four branches cover Backcolorstyle 0 to 3. Any other value leaves Backstyle,
         // Backcolor and Linesclass as the previous row left them.
         if ( subGriddtesii_detalle_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 0;
            // Linesclass is only changed when a base class is set. With an empty Class, it keeps
            // whatever value the previous row or caller left in it.
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
            }
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 0;
            // Uniform style copies the one Allbackcolor into every row, so all rows share a single
            // background.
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
            // Header style gives every row the same "Odd" suffix, whatever its index.
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
            }
            // Unlike the report style below, this fixed value does not depend on the row index.
            subGriddtesii_detalle_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 1;
            // Rows alternate by index parity. For example, row 4 gives 4 % 2 = 0 and takes the 0x0
            // colour and the "Even" suffix, while row 3 gives 1 and takes 0xFFFFFF and "Odd".
            if ( ((int)((nGXsfl_201_idx) % (2))) == 0 )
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
         // Event markup for the next cell. On change, data-gxoch1 sets this row's hidden
         // nIsMod_68_ field to 1, and onfocus passes the row suffix and the grid number 201. The
         // numeric argument differs per cell (202 to 207, then 210), so each block rebuilds
         // TempTags before its own AddColumnProperties.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_201_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 202,'',false,'" + sGXsfl_201_idx + "',201)\"";
         /* Subfile cell */
         GXCCtl = "NMBORDEN_" + sGXsfl_201_idx ;
         // One combobox object serves every row. Giving it a per-row name, for example
         // NMBORDEN_0003, keeps the posted values of different rows apart.
         cmbNmbOrden.Name = GXCCtl;
         // Clears any tags left on the shared control by the previous row.
         cmbNmbOrden.WebTags = "";
         // The list pairs the values 11 to 23 with the labels 01 to 13, one entry per call.
         cmbNmbOrden.addItem("11", "01", 0);
         cmbNmbOrden.addItem("12", "02", 0);
         cmbNmbOrden.addItem("13", "03", 0);
         cmbNmbOrden.addItem("14", "04", 0);
         cmbNmbOrden.addItem("15", "05", 0);
         cmbNmbOrden.addItem("16", "06", 0);
         cmbNmbOrden.addItem("17", "07", 0);
         cmbNmbOrden.addItem("18", "08", 0);
         cmbNmbOrden.addItem("19", "09", 0);
         cmbNmbOrden.addItem("20", "10", 0);
         cmbNmbOrden.addItem("21", "11", 0);
         cmbNmbOrden.addItem("22", "12", 0);
         cmbNmbOrden.addItem("23", "13", 0);
         if ( cmbNmbOrden.ItemCount > 0 )
         {
            // Normalises A584NmbOrden through the combobox. The number becomes a trimmed two-digit
            // string, getValidValue maps it against the item list, and NumberUtil.Val turns the
            // result back into a short. For example, 15 becomes "15", is looked up, and comes back
            // as 15.
            A584NmbOrden = (short)(NumberUtil.Val( cmbNmbOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A584NmbOrden), 2, 0))), "."));
         }
         /* Subfile cell */
         Griddtesii_detalleRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbNmbOrden,(String)cmbNmbOrden_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A584NmbOrden), 2, 0)),(short)1,(String)cmbNmbOrden_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"int",(String)"",(short)-1,(bool)cmbNmbOrden.Enabled,(short)1,(short)0,(short)40,"px",(short)0,"px",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,202);\"",(String)"",(bool)true,(short)1});
         // Keeps the control's selected value in step with the value just rendered into the cell.
         cmbNmbOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A584NmbOrden), 2, 0));
         // Sends the item list to the client as JavaScript. The last argument is false while the
         // grid is being refreshed.
         AssignProp("", false, cmbNmbOrden_Internalname, "Values", cmbNmbOrden.ToJavascriptSource(), !bGXsfl_201_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_201_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 203,'',false,'" + sGXsfl_201_idx + "',201)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // A48NmbItem is right-trimmed, so trailing padding in the stored string does not reach
         // the page. The cell's Enabled value comes from edtNmbItem_Enabled, which is also echoed
         // in a hidden field further down.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNmbItem_Internalname,(String)StringUtil.RTrim( A48NmbItem),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,203);\"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtNmbItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtNmbItem_Enabled,(short)1,(String)"text",(String)"",(short)100,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)201,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_201_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 204,'',false,'" + sGXsfl_201_idx + "',201)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // Same pattern as the previous cell, but for A49DscItem and its own Enabled flag.
         // TempTags was rebuilt just above so the focus event carries this cell's number.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDscItem_Internalname,(String)StringUtil.RTrim( A49DscItem),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,204);\"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtDscItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDscItem_Enabled,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)17,(String)"px",(short)250,(short)0,(short)0,(short)201,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_201_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 205,'',false,'" + sGXsfl_201_idx + "',201)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // A821DscItemAdic is passed as it stands, without trimming, unlike the two text cells
         // before it.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDscItemAdic_Internalname,(String)A821DscItemAdic,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,205);\"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtDscItemAdic_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtDscItemAdic_Enabled,(short)0,(String)"text",(String)"",(short)300,(String)"px",(short)17,(String)"px",(short)1000,(short)0,(short)0,(short)201,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_201_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 206,'',false,'" + sGXsfl_201_idx + "',201)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The quantity goes out twice: as a plain string from NToC with 18 digits and no
         // decimals, and as a display string through the picture "ZZZZZZZZZZZZZZZZZ9", which
         // suppresses leading zeros, so 5 shows as "5". The input is marked numeric with the
         // pattern [0-9]*, and gx.num.valid_integer runs before the change and blur handlers.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtQtyItem_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ",", "")),(String)StringUtil.LTrim( ((edtQtyItem_Enabled!=0) ? context.localUtil.Format( A51QtyItem, "ZZZZZZZZZZZZZZZZZ9") : context.localUtil.Format( A51QtyItem, "ZZZZZZZZZZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,206);\"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtQtyItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtQtyItem_Enabled,(short)0,(String)"text",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)18,(short)0,(short)0,(short)201,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_68_" + sGXsfl_201_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 207,'',false,'" + sGXsfl_201_idx + "',201)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The price picture groups digits in threes, so 1234567 is displayed grouped as 1,234,567
         // while the raw value stays 23 digits wide with no decimals.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtPrcItem_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ",", "")),(String)StringUtil.LTrim( context.localUtil.Format( A53PrcItem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,207);\"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtPrcItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtPrcItem_Enabled,(short)1,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)201,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The discount percentage cell gets only the numeric input attributes. TempTags is not
         // appended, so this cell carries no focus, change or blur handlers and does not set
         // nIsMod_68_.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDescuentoPct_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(A54DescuentoPct), 5, 0, ",", "")),(String)StringUtil.LTrim( ((edtDescuentoPct_Enabled!=0) ? context.localUtil.Format( A54DescuentoPct, "ZZZZ9") : context.localUtil.Format( A54DescuentoPct, "ZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtDescuentoPct_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)ROClassString,(String)"",(String)"",(short)0,(int)edtDescuentoPct_Enabled,(short)0,(String)"text",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)201,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The discount amount cell gets no event or input attributes at all. Only the value, the
         // grouped display string and its Enabled flag change per row.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtDescuentoMonto_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(A55DescuentoMonto), 23, 0, ",", "")),(String)StringUtil.LTrim( ((edtDescuentoMonto_Enabled!=0) ? context.localUtil.Format( A55DescuentoMonto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9") : context.localUtil.Format( A55DescuentoMonto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"))),(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtDescuentoMonto_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)ROClassString,(String)"",(String)"",(short)0,(int)edtDescuentoMonto_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)201,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // This TempTags has only the focus handler, without data-gxoch1, so editing the amount
         // cell does not mark the row as modified.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 210,'',false,'" + sGXsfl_201_idx + "',201)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The item amount uses the same grouped picture as the price and runs valid_integer
         // before its change and blur events.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMontoItem_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ",", "")),(String)StringUtil.LTrim( context.localUtil.Format( A56MontoItem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,210);\"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtMontoItem_Jsonclick,(short)0,(String)"Attribute",(String)(subGriddtesii_detalle_Backcolor==-1&&true?"":"background-color:" + context.BuildHTMLColor( (int)(subGriddtesii_detalle_Backcolor))+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtMontoItem_Enabled,(short)1,(String)"text",(String)"",(short)120,(String)"px",(short)17,(String)"px",(short)23,(short)0,(short)0,(short)201,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // Hidden fields written from here on are bracketed with this row. The call with null
         // further down closes the bracket before the row is added to the container.
         context.httpAjaxContext.ajax_sending_grid_row(Griddtesii_detalleRow);
         // Writes the row's integrity hashes between the cells and the hidden fields, inside the
         // row bracket.
         send_integrity_lvl_hashes1K68( ) ;
         GXCCtl = "Z584NmbOrden_" + sGXsfl_201_idx ;
         // Each hidden field name is a prefix plus the row suffix, for example Z584NmbOrden_0003,
         // so every row posts its own set of values.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", "")));
         GXCCtl = "Z48NmbItem_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z48NmbItem));
         GXCCtl = "Z56MontoItem_" + sGXsfl_201_idx ;
         // The Z and O amount fields are written 18 digits wide, while the visible amount and
         // price cells use 23.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56MontoItem), 18, 0, ",", "")));
         GXCCtl = "Z49DscItem_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z49DscItem));
         GXCCtl = "Z821DscItemAdic_" + sGXsfl_201_idx ;
         // Written as it stands, matching the untrimmed visible cell for the same attribute.
         GxWebStd.gx_hidden_field( context, GXCCtl, Z821DscItemAdic);
         GXCCtl = "Z50IndExe_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", "")));
         GXCCtl = "Z51QtyItem_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", "")));
         GXCCtl = "Z52UnmdItem_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z52UnmdItem));
         GXCCtl = "Z53PrcItem_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53PrcItem), 18, 0, ",", "")));
         GXCCtl = "Z54DescuentoPct_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54DescuentoPct), 5, 0, ",", "")));
         GXCCtl = "Z55DescuentoMonto_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z55DescuentoMonto), 18, 0, ",", "")));
         GXCCtl = "O56MontoItem_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O56MontoItem), 18, 0, ",", "")));
         GXCCtl = "nRcdDeleted_68_" + sGXsfl_201_idx ;
         // The three record flags are written as up to four digits. nIsMod_68_ is the field the
         // data-gxoch1 tags above set to 1 on the client.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_68_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", "")));
         GXCCtl = "nIsMod_68_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", "")));
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_201_idx ;
         // From here on, form-level variables such as AV18tbCountry, AV8TipoDte, AV7Folio and
         // Gx_mode are copied into every row under row-suffixed names. They do not depend on the
         // row, so each row repeats the same values.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV18tbCountry));
         GXCCtl = "vTIPODTE_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
         GXCCtl = "vFOLIO_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7Folio), 10, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSRCOD_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV21usrCod));
         GXCCtl = "vUSRPERFIL_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20usrPerfil), 1, 0, ",", "")));
         GXCCtl = "vDONDE_" + sGXsfl_201_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24donde), 4, 0, ",", "")));
         // Per-cell Enabled states for this row. Unlike the fields above, these use "." as the
         // NToC separator argument.
         GxWebStd.gx_hidden_field( context, "NMBORDEN_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbNmbOrden.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NMBITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DSCITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DSCITEMADIC_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "QTYITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PRCITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DESCUENTOPCT_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DESCUENTOMONTO_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "MONTOITEM_"+sGXsfl_201_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", "")));
         // Ends the row bracket opened before the hidden fields, so later output is no longer tied
         // to this row.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added only after all cells are in place. Cells appear in the order
         // AddColumnProperties was called, so reordering those calls reorders the columns.
         Griddtesii_detalleContainer.AddRow(Griddtesii_detalleRow);
         // Runs last, after the row is already in the container.
         sendsecurityrow_20168( ) ;
      }
   }
}
