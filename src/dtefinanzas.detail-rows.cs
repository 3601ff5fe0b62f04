/*
 * Renders one row of the item-detail grid and reads it back on postback. SendRow1568 picks the
 * row's background color and line class, adds seven edit columns, then writes hidden fields named
 * with the row's four-digit suffix. Those fields carry the old values (Z*), O56MontoItem, the
 * record status flags, per-row copies of context variables and each column's enabled flag.
 * ReadRow1568 advances the shared nGXsfl_169_idx counter, rebuilds the suffix and reads the same
 * names back into the same instance fields. Rows are therefore read in sequence, and every field
 * name written by one method must match the name read by the other.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class dtefinanzas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Uses the current sGXsfl_169_idx as set by the caller and does not advance it; all per-row
      /// names below take that suffix.
      /// </summary>
      protected void SendRow1568( )
      {
         // A new row object is made on each call and is only attached to the grid container at the
         // end, after its hidden fields are written.
         Griddtesii_detalleRow = GXWebRow.GetNew(context);
         // Backcolorstyle values 0 to 3 are handled; any other value leaves Backstyle, Backcolor
         // and Linesclass as they were after the previous call.
         if ( subGriddtesii_detalle_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 0;
            // Linesclass is only assigned when a grid class is set; with an empty class it keeps
            // whatever value it already had.
            if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
            {
               subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
            }
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 0;
            // Uniform style gives every row the same color, taken from Allbackcolor.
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
            // Header style fixes each data row at 0xFFFFFF and always uses the "Odd" line class.
            subGriddtesii_detalle_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGriddtesii_detalle_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriddtesii_detalle_Backstyle = 1;
            // Report style alternates by row index. For example, index 4 gives Backcolor 0x0 and
            // class suffix "Even", and index 5 gives 0xFFFFFF and "Odd".
            if ( ((int)((nGXsfl_169_idx) % (2))) == 0 )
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
         // The data-gxoch1 handler sets the nIsMod_68_ hidden field of this row to 1 on the
         // client. That field is emitted further down and read back by ReadRow1568, which lets a
         // changed row be told apart on postback.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('"+"nIsMod_68_" + sGXsfl_169_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 170,'',false,'"+sGXsfl_169_idx+"',169)\"";
         ROClassString = "Attribute";
         // Order-number column with two digits and picture "Z9", plus numeric-only input hints.
         // Each column emits an inline background-color only when Backcolor is not -1, so -1 means
         // no inline color.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtNmbOrden_Internalname,StringUtil.LTrim( StringUtil.NToC( A584NmbOrden, 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A584NmbOrden), "Z9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,170);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtNmbOrden_Jsonclick,(short)0,(string)"Attribute",(string)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtNmbOrden_Enabled,(short)1,(string)"text",(string)"1",(short)50,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         ROClassString = "Attribute";
         // The item name and description columns get no TempTags, so editing them does not fire
         // the modified-flag handler set up above.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtNmbItem_Internalname,StringUtil.RTrim( A48NmbItem),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtNmbItem_Jsonclick,(short)0,(string)"Attribute",(string)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtNmbItem_Enabled,(short)0,(string)"text",(string)"",(short)100,(string)"px",(short)17,(string)"px",(short)80,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         ROClassString = "Attribute";
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDscItem_Internalname,StringUtil.RTrim( A49DscItem),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtDscItem_Jsonclick,(short)0,(string)"Attribute",(string)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtDscItem_Enabled,(short)0,(string)"text",(string)"",(short)250,(string)"px",(short)17,(string)"px",(short)250,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         // TempTags is rebuilt with event control number 173 so the additional-description
         // column's focus and blur events refer to its own control.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('"+"nIsMod_68_" + sGXsfl_169_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 173,'',false,'"+sGXsfl_169_idx+"',169)\"";
         ROClassString = "Attribute";
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtDscItemAdic_Internalname,(string)A821DscItemAdic,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,173);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtDscItemAdic_Jsonclick,(short)0,(string)"Attribute",(string)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtDscItemAdic_Enabled,(short)0,(string)"text",(string)"",(short)410,(string)"px",(short)17,(string)"px",(short)1000,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         ROClassString = "Attribute";
         // Both branches of the enabled test give the same picture, so the quantity column is
         // formatted the same whether or not it is editable.
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtQtyItem_Internalname,StringUtil.LTrim( StringUtil.NToC( A51QtyItem, 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( A51QtyItem, edtQtyItem_Enabled!=0 ? "ZZZZZZZZZZZZZZZZZ9" : "ZZZZZZZZZZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtQtyItem_Jsonclick,(short)0,(string)"Attribute",(string)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtQtyItem_Enabled,(short)0,(string)"text",(string)"1",(short)60,(string)"px",(short)17,(string)"px",(short)18,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         ROClassString = "Attribute";
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtPrcItem_Internalname,StringUtil.LTrim( StringUtil.NToC( A53PrcItem, 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( A53PrcItem, edtPrcItem_Enabled!=0 ? "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9" : "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtPrcItem_Jsonclick,(short)0,(string)"Attribute",(string)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtPrcItem_Enabled,(short)0,(string)"text",(string)"",(short)148,(string)"px",(short)17,(string)"px",(short)23,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         ROClassString = "Attribute";
         Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtMontoItem_Internalname,StringUtil.LTrim( StringUtil.NToC( A56MontoItem, 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( A56MontoItem, edtMontoItem_Enabled!=0 ? "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9" : "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtMontoItem_Jsonclick,(short)0,(string)"Attribute",(string)(subGriddtesii_detalle_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor) + ";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtMontoItem_Enabled,(short)0,(string)"text",(string)"",(short)148,(string)"px",(short)17,(string)"px",(short)23,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         // Hidden fields written between this call and the matching null call below are sent as
         // part of this grid row during Ajax responses.
         context.httpAjaxContext.ajax_sending_grid_row(Griddtesii_detalleRow);
         send_integrity_lvl_hashes1568( ) ;
         // Z* fields echo the row's old values back to the client, so ReadRow1568 can restore them
         // under the same suffixed names.
         GXCCtl = "Z584NmbOrden_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", "")));
         GXCCtl = "Z48NmbItem_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z48NmbItem));
         GXCCtl = "Z56MontoItem_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56MontoItem), 18, 0, ",", "")));
         GXCCtl = "Z49DscItem_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z49DscItem));
         GXCCtl = "Z821DscItemAdic_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z821DscItemAdic);
         GXCCtl = "Z50IndExe_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", "")));
         GXCCtl = "Z51QtyItem_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", "")));
         GXCCtl = "Z52UnmdItem_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z52UnmdItem));
         GXCCtl = "Z53PrcItem_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53PrcItem), 18, 0, ",", "")));
         // O56MontoItem travels as its own hidden field, apart from both the current amount and
         // its Z copy.
         GXCCtl = "O56MontoItem_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O56MontoItem), 18, 0, ",", "")));
         // The deleted, exists and modified flags round-trip through the page, so the row's status
         // survives the postback.
         GXCCtl = "nRcdDeleted_68_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_68_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", "")));
         GXCCtl = "nIsMod_68_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", "")));
         // Country, document type, folio, mode and user are repeated per row. This gives every row
         // its own copy under its suffix.
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV18tbCountry));
         GXCCtl = "vTIPODTE_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
         GXCCtl = "vFOLIO_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV7Folio, 10, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSRCROSS_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV16usrCross));
         // Enabled flags are written with "." as the decimal separator. ReadRow1568 parses them
         // back into the edt*_Enabled fields for the same row.
         GxWebStd.gx_hidden_field( context, "NMBORDEN_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NMBITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DSCITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "DSCITEMADIC_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "QTYITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PRCITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "MONTOITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", "")));
         // Ends the association of hidden fields with this row.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after its columns and hidden fields are
         // complete.
         Griddtesii_detalleContainer.AddRow(Griddtesii_detalleRow);
         sendsecurityrow_16968( ) ;
      }

      /// <summary>
      /// Precondition: nGXsfl_169_idx holds the index of the previous row read, because it is
      /// incremented before anything is read.
      /// </summary>
      protected void ReadRow1568( )
      {
         nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
         // Builds the four-digit, zero-padded suffix. For example, index 7 becomes "0007" and
         // index 12 becomes "0012".
         sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
         // Runs after the new suffix is set and before any edt*_Internalname is passed to cgiGet
         // below.
         SubsflControlProps_16968( ) ;
         // Restores each column's enabled state from the fields SendRow1568 wrote under the same
         // suffixed names.
         edtNmbOrden_Enabled = (int)(context.localUtil.CToN( cgiGet( "NMBORDEN_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         edtNmbItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "NMBITEM_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         edtDscItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "DSCITEM_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         edtDscItemAdic_Enabled = (int)(context.localUtil.CToN( cgiGet( "DSCITEMADIC_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         edtQtyItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "QTYITEM_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         edtPrcItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "PRCITEM_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         edtMontoItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "MONTOITEM_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         // Accepts order numbers only from 0 to 99. For example, 150 adds the GXM_badnum message
         // against NMBORDEN_ plus the suffix, sets AnyError and wbErr, moves focus to the field
         // and stores 0; 12 is stored as 12.
         if ( ( ( context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "NMBORDEN_" + sGXsfl_169_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNmbOrden_Internalname;
            wbErr = true;
            A584NmbOrden = 0;
         }
         else
         {
            A584NmbOrden = (short)(context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", "."));
         }
         // Text columns are taken exactly as posted, with no trimming or length check here.
         A48NmbItem = cgiGet( edtNmbItem_Internalname);
         A49DscItem = cgiGet( edtDscItem_Internalname);
         n49DscItem = false;
         A821DscItemAdic = cgiGet( edtDscItemAdic_Internalname);
         n821DscItemAdic = false;
         // The null flag is true when the text is empty after trimming trailing spaces, so it
         // replaces the false set just before.
         n821DscItemAdic = (String.IsNullOrEmpty(StringUtil.RTrim( A821DscItemAdic)) ? true : false);
         // Numeric columns are cast to long, which drops any fractional part of the parsed
         // decimal.
         A51QtyItem = (long)(context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", "."));
         n51QtyItem = false;
         A53PrcItem = (long)(context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", "."));
         n53PrcItem = false;
         A56MontoItem = (long)(context.localUtil.CToN( cgiGet( edtMontoItem_Internalname), ",", "."));
         n56MontoItem = false;
         // Old values come back from the Z* hidden fields into the Z fields, mirroring what
         // SendRow1568 emitted.
         GXCCtl = "Z584NmbOrden_" + sGXsfl_169_idx;
         Z584NmbOrden = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z48NmbItem_" + sGXsfl_169_idx;
         Z48NmbItem = cgiGet( GXCCtl);
         GXCCtl = "Z56MontoItem_" + sGXsfl_169_idx;
         Z56MontoItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Numeric null flags treat zero as null. For example, an amount of 0 sets n56MontoItem to
         // true.
         n56MontoItem = ((0==A56MontoItem) ? true : false);
         GXCCtl = "Z49DscItem_" + sGXsfl_169_idx;
         Z49DscItem = cgiGet( GXCCtl);
         n49DscItem = (String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) ? true : false);
         GXCCtl = "Z821DscItemAdic_" + sGXsfl_169_idx;
         Z821DscItemAdic = cgiGet( GXCCtl);
         n821DscItemAdic = (String.IsNullOrEmpty(StringUtil.RTrim( A821DscItemAdic)) ? true : false);
         GXCCtl = "Z50IndExe_" + sGXsfl_169_idx;
         Z50IndExe = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // At this point A50IndExe still holds its value from before this call; the flag is set
         // again below once A50IndExe is read.
         n50IndExe = ((0==A50IndExe) ? true : false);
         GXCCtl = "Z51QtyItem_" + sGXsfl_169_idx;
         Z51QtyItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n51QtyItem = ((0==A51QtyItem) ? true : false);
         GXCCtl = "Z52UnmdItem_" + sGXsfl_169_idx;
         Z52UnmdItem = cgiGet( GXCCtl);
         n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
         GXCCtl = "Z53PrcItem_" + sGXsfl_169_idx;
         Z53PrcItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n53PrcItem = ((0==A53PrcItem) ? true : false);
         // IndExe and UnmdItem have no visible column. Their current values are taken from the Z*
         // hidden fields, so they match the old values.
         GXCCtl = "Z50IndExe_" + sGXsfl_169_idx;
         A50IndExe = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n50IndExe = false;
         n50IndExe = ((0==A50IndExe) ? true : false);
         GXCCtl = "Z52UnmdItem_" + sGXsfl_169_idx;
         A52UnmdItem = cgiGet( GXCCtl);
         n52UnmdItem = false;
         // A unit that is empty after trimming is marked null, the same way as the text columns
         // above.
         n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
         // O56MontoItem is restored from its own hidden field, separately from Z56MontoItem.
         GXCCtl = "O56MontoItem_" + sGXsfl_169_idx;
         O56MontoItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n56MontoItem = ((0==A56MontoItem) ? true : false);
         // The status flags are read back. nIsMod_68 is 1 when the client-side change handler ran
         // for this row.
         GXCCtl = "nRcdDeleted_68_" + sGXsfl_169_idx;
         nRcdDeleted_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_68_" + sGXsfl_169_idx;
         nRcdExists_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_68_" + sGXsfl_169_idx;
         nIsMod_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Row-level security check using the same suffix, done only after all of the row's fields
         // have been read.
         CheckSecurityRow15169( sGXsfl_169_idx) ;
      }
   }

}
