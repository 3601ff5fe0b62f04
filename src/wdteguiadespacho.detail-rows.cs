/*
 * Renders one row of the item-detail grid for an HTML page and sets the per-row names of the
 * controls in two grids. sendrow_2952 names the row's controls and picks the row's style from the
 * back-color mode. It then adds nine cells (a delete image and eight edit fields) to a new row
 * object, appends the row to the grid container, moves the shared row index on and renames the
 * controls for the next row. The SubsflControlProps methods only concatenate a fixed prefix with
 * the current row suffix. Because those names live in fields, each control's name is correct only
 * while it matches the suffix in use.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs{
	public partial class wdteguiadespacho : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the row at nGXsfl_295_idx and then advances that index. Before each call the
		/// caller must have set up the container and the index. Each call reads and updates the
		/// shared style fields.
		/// </summary>
		protected void sendrow_2952( )
		{
			// Names must carry the current row suffix before any cell is built, because every cell
			// below reads them.
			SubsflControlProps_2952( ) ;
			WB1C0( ) ;
			// A fresh row object per call keeps cells from one row out of the next.
			Griddtesii_detalleRow = GXWebRow.GetNew(context,Griddtesii_detalleContainer);
			// Back-color mode 0 changes no color and only sets an Odd class. Mode 1 uses one color
			// for every row. Mode 2 uses a fixed color. Mode 3 alternates by row index. When the
			// base class is empty, Linesclass is not touched and keeps whatever value it had
			// before.
			if ( ( subGriddtesii_detalle_Backcolorstyle == 0 ) )
			{
				subGriddtesii_detalle_Backstyle = 0;
				if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
				{
					subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
				}
			}
			else if ( ( subGriddtesii_detalle_Backcolorstyle == 1 ) )
			{
				subGriddtesii_detalle_Backstyle = 0;
				// In uniform mode every row takes the all-rows color, so all rows look the same.
				subGriddtesii_detalle_Backcolor = subGriddtesii_detalle_Allbackcolor;
				if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
				{
					subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Uniform";
				}
			}
			else if ( ( subGriddtesii_detalle_Backcolorstyle == 2 ) )
			{
				subGriddtesii_detalle_Backstyle = 1;
				if ( StringUtil.StrCmp(subGriddtesii_detalle_Class, "") != 0 )
				{
					subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Odd";
				}
				// Mode 2 fixes the color on every row, with no dependence on the index.
				subGriddtesii_detalle_Backcolor = (int)(0xFFFFFF);
			}
			else if ( ( subGriddtesii_detalle_Backcolorstyle == 3 ) )
			{
				subGriddtesii_detalle_Backstyle = 1;
				// Parity of the 1-based row index picks the style: row 2 gets the Even class and
				// 0x0, and row 3 gets the Odd class and 0xFFFFFF.
				if ( ( nGXsfl_295_idx % 2 == 0 ) )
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
			// Raw tr/td markup is written only when the container is in wrapped mode. Otherwise
			// the row object alone carries the cells.
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				// A back color of -1 means no inline style. The gxrow attribute carries the
				// zero-padded suffix, for example "0003", so the row markup can be matched to its
				// controls.
				context.WriteHtmlText( "<tr "+" class=\""+subGriddtesii_detalle_Linesclass+"\" style=\""+((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";")+"\""+" gxrow=\""+sGXsfl_295_idx+"\">") ;
				// The delete cell is hidden whole when the image control is not visible.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "" + "\""+" style=\""+((edtavImgdelete_Visible==0) ? "display:none;" : "")+"\""+">") ;
			}
			/* Active Image */
			TempTags = " " + ((edtavImgdelete_Enabled!=0)&&(edtavImgdelete_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 296,'',false,'',295)\"" : " ");
			ClassString = "Image";
			// Same rule as the row: no style when the color is -1.
			StyleString = ((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";");
			// The flag is false only when AV35ImgDelete is empty and AV106Imgdelete_GXI is not.
			// When both are empty, or the local image is set, it is true.
			AV35ImgDelete_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV35ImgDelete))&&String.IsNullOrEmpty(StringUtil.RTrim( AV106Imgdelete_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV35ImgDelete)));
			// A non-empty AV35ImgDelete wins and is turned into a relative URL. Otherwise the GXI
			// value is used as is, and it may be empty.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV35ImgDelete)) ? AV106Imgdelete_GXI : context.PathToRelativeUrl( AV35ImgDelete));
			// The click action names the item-delete event followed by this row's suffix, so a
			// click is tied to the row it was drawn on.
			Griddtesii_detalleRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgdelete_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavImgdelete_Visible,(short)1,(String)"",(String)"Eliminar Detalle",(short)0,(short)1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavImgdelete_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'ELIMINARITEM\\'."+sGXsfl_295_idx+"'",StyleString,ClassString,"","","",(String)"",TempTags,"","",(short)1,AV35ImgDelete_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right" + "\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavNmborden_Enabled!=0)&&(edtavNmborden_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 297,'',false,'"+sGXsfl_295_idx+"',295)\"" : " ");
			ROClassString = "Attribute";
			// The order number is sent as a raw value (length 2, no decimals) and as display text
			// with picture Z9; both branches format it the same way. For 5, the picture gives " 5"
			// and LTrim leaves "5". The change and blur handlers check for an integer.
			Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNmborden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94NmbOrden), 2, 0, ",", "")),StringUtil.LTrim( ((edtavNmborden_Enabled!=0) ? context.localUtil.Format( (decimal)(AV94NmbOrden), "Z9") : context.localUtil.Format( (decimal)(AV94NmbOrden), "Z9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavNmborden_Enabled!=0)&&(edtavNmborden_Visible!=0) ? " onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,297);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavNmborden_Jsonclick,(short)0,"Attribute",((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";"),ROClassString,"","",(short)-1,(int)edtavNmborden_Enabled,(short)0,"text","1",(short)22,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)295,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				// This cell is always hidden with display:none in wrapped mode, whatever the
				// control's visibility.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\""+" style=\""+"display:none;"+"\""+">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavNmbitem_Enabled!=0)&&(edtavNmbitem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 298,'',false,'"+sGXsfl_295_idx+"',295)\"" : " ");
			ROClassString = "Attribute";
			// The item code is right-trimmed and sent as is. The 80 is the field length and 200 px
			// its width.
			Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNmbitem_Internalname,StringUtil.RTrim( AV50NmbItem),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavNmbitem_Enabled!=0)&&(edtavNmbitem_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,298);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavNmbitem_Jsonclick,(short)0,"Attribute",((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";"),ROClassString,"","",(short)0,(int)edtavNmbitem_Enabled,(short)1,"text","",(short)200,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)295,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavDscitem_Enabled!=0)&&(edtavDscitem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 299,'',false,'"+sGXsfl_295_idx+"',295)\"" : " ");
			ROClassString = "Attribute";
			// The description is right-trimmed, with a field length of 250 and a width of 210 px.
			Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDscitem_Internalname,StringUtil.RTrim( AV22DscItem),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavDscitem_Enabled!=0)&&(edtavDscitem_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,299);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavDscitem_Jsonclick,(short)0,"Attribute",((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";"),ROClassString,"","",(short)-1,(int)edtavDscitem_Enabled,(short)1,"text","",(short)210,"px",(short)17,"px",(short)250,(short)0,(short)0,(short)295,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavDscitemadic_Enabled!=0)&&(edtavDscitemadic_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 300,'',false,'"+sGXsfl_295_idx+"',295)\"" : " ");
			ROClassString = "Attribute";
			// Unlike the other text fields, the additional description is passed without trimming.
			// Its field length is 1000.
			Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDscitemadic_Internalname,(String)AV96DscItemAdic,"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavDscitemadic_Enabled!=0)&&(edtavDscitemadic_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,300);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavDscitemadic_Jsonclick,(short)0,"Attribute",((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";"),ROClassString,"","",(short)-1,(int)edtavDscitemadic_Enabled,(short)0,"text","",(short)360,"px",(short)17,"px",(short)1000,(short)0,(short)0,(short)295,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "left" + "\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavUnmditem_Enabled!=0)&&(edtavUnmditem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 301,'',false,'"+sGXsfl_295_idx+"',295)\"" : " ");
			ROClassString = "Attribute";
			// Unit of measure, with a field length of 4.
			Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavUnmditem_Internalname,StringUtil.RTrim( AV78UnmdItem),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavUnmditem_Enabled!=0)&&(edtavUnmditem_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,301);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavUnmditem_Jsonclick,(short)0,"Attribute",((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";"),ROClassString,"","",(short)-1,(int)edtavUnmditem_Enabled,(short)0,"text","",(short)50,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)295,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right" + "\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavQtyitem_Enabled!=0)&&(edtavQtyitem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 302,'',false,'"+sGXsfl_295_idx+"',295)\"" : " ");
			ROClassString = "Attribute";
			// Quantity allows up to 18 digits with no decimals. Its picture suppresses every
			// leading zero but the last, so 0 shows as "0".
			Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavQtyitem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56QtyItem), 18, 0, ",", "")),StringUtil.LTrim( ((edtavQtyitem_Enabled!=0) ? context.localUtil.Format( (decimal)(AV56QtyItem), "ZZZZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV56QtyItem), "ZZZZZZZZZZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavQtyitem_Enabled!=0)&&(edtavQtyitem_Visible!=0) ? " onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,302);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavQtyitem_Jsonclick,(short)0,"Attribute",((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";"),ROClassString,"","",(short)-1,(int)edtavQtyitem_Enabled,(short)0,"text","1",(short)60,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)295,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right" + "\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavPrcitem_Enabled!=0)&&(edtavPrcitem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 303,'',false,'"+sGXsfl_295_idx+"',295)\"" : " ");
			ROClassString = "Attribute";
			// The price uses a picture with group separators, so 1234567 shows as "1,234,567"
			// after LTrim. The raw value (length 23, no decimals) is sent beside it.
			Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPrcitem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54PrcItem), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV54PrcItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavPrcitem_Enabled!=0)&&(edtavPrcitem_Visible!=0) ? " onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,303);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavPrcitem_Jsonclick,(short)0,"Attribute",((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";"),ROClassString,"","",(short)-1,(int)edtavPrcitem_Enabled,(short)1,"text","",(short)80,"px",(short)17,"px",(short)23,(short)0,(short)0,(short)295,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"" + "right" + "\""+" style=\""+""+"\""+">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavMontoitem_Enabled!=0)&&(edtavMontoitem_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 304,'',false,'"+sGXsfl_295_idx+"',295)\"" : " ");
			ROClassString = "Attribute";
			// The amount is built the same way as the price, with the same length and picture.
			Griddtesii_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMontoitem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47MontoItem), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV47MontoItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavMontoitem_Enabled!=0)&&(edtavMontoitem_Visible!=0) ? " onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,304);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavMontoitem_Jsonclick,(short)0,"Attribute",((subGriddtesii_detalle_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_detalle_Backcolor )+";"),ROClassString,"","",(short)-1,(int)edtavMontoitem_Enabled,(short)1,"text","",(short)80,"px",(short)17,"px",(short)23,(short)0,(short)0,(short)295,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			// Hashes are sent before the row is added to the container, and the key is set only
			// afterwards.
			send_integrity_lvl_hashes1C2( ) ;
			// Only after this call does the row belong to the grid's output.
			Griddtesii_detalleContainer.AddRow(Griddtesii_detalleRow);
			sendsecurityrow_2952( ) ;
			// The index wraps to 1 only on the last page when the next index would exceed records
			// per page. With 10 per page on the last page, 10 goes to 1; otherwise 10 goes to 11.
			nGXsfl_295_idx = ((subGriddtesii_detalle_Islastpage==1)&&(nGXsfl_295_idx+1>subGriddtesii_detalle_fnc_Recordsperpage( )) ? 1 : nGXsfl_295_idx+1);
			// The suffix is the index left-padded with zeros to 4 characters: 7 gives "0007".
			// Beyond 9999 it no longer fits the 4-digit form.
			sGXsfl_295_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_295_idx), 4, 0), 4, "0");
			// Renames the controls for the new index, so code that runs after this call sees the
			// next row's names, not the one just written.
			SubsflControlProps_2952( ) ;
			/* End function sendrow_2952 */
		}

		/// <summary>
		/// Reads the GX_SESSION_ID cookie and decrypts it with the server key into GXKey. It runs
		/// after each row, so GXKey holds this result from then on.
		/// </summary>
		protected void sendsecurityrow_2952( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Names the item grid's controls for the row in sGXsfl_295_idx: a fixed prefix and the
		/// row's suffix.
		/// </summary>
		protected void SubsflControlProps_2952( )
		{
			edtavImgdelete_Internalname = "vIMGDELETE_"+sGXsfl_295_idx;
			edtavNmborden_Internalname = "vNMBORDEN_"+sGXsfl_295_idx;
			edtavNmbitem_Internalname = "vNMBITEM_"+sGXsfl_295_idx;
			edtavDscitem_Internalname = "vDSCITEM_"+sGXsfl_295_idx;
			edtavDscitemadic_Internalname = "vDSCITEMADIC_"+sGXsfl_295_idx;
			edtavUnmditem_Internalname = "vUNMDITEM_"+sGXsfl_295_idx;
			edtavQtyitem_Internalname = "vQTYITEM_"+sGXsfl_295_idx;
			edtavPrcitem_Internalname = "vPRCITEM_"+sGXsfl_295_idx;
			edtavMontoitem_Internalname = "vMONTOITEM_"+sGXsfl_295_idx;
		}

		/// <summary>
		/// Same naming pattern for the reference grid, keyed by sGXsfl_404_idx. For suffix "0001",
		/// the folio control becomes "vFOLIOREF_0001".
		/// </summary>
		protected void SubsflControlProps_4043( )
		{
			edtavImgref_Internalname = "vIMGREF_"+sGXsfl_404_idx;
			edtavLinearef_Internalname = "vLINEAREF_"+sGXsfl_404_idx;
			dynavTpodocref_Internalname = "vTPODOCREF_"+sGXsfl_404_idx;
			edtavFolioref_Internalname = "vFOLIOREF_"+sGXsfl_404_idx;
			edtavFchref_Internalname = "vFCHREF_"+sGXsfl_404_idx;
			cmbavCodref_Internalname = "vCODREF_"+sGXsfl_404_idx;
			edtavRazonref_Internalname = "vRAZONREF_"+sGXsfl_404_idx;
		}

		/// <summary>
		/// Writes the same name fields as SubsflControlProps_4043, but from sGXsfl_404_fel_idx.
		/// Whichever of the two ran last decides the names that later code sees.
		/// </summary>
		protected void SubsflControlProps_fel_4043( )
		{
			edtavImgref_Internalname = "vIMGREF_"+sGXsfl_404_fel_idx;
			edtavLinearef_Internalname = "vLINEAREF_"+sGXsfl_404_fel_idx;
			dynavTpodocref_Internalname = "vTPODOCREF_"+sGXsfl_404_fel_idx;
			edtavFolioref_Internalname = "vFOLIOREF_"+sGXsfl_404_fel_idx;
			edtavFchref_Internalname = "vFCHREF_"+sGXsfl_404_fel_idx;
			cmbavCodref_Internalname = "vCODREF_"+sGXsfl_404_fel_idx;
			edtavRazonref_Internalname = "vRAZONREF_"+sGXsfl_404_fel_idx;
		}
	}
}
