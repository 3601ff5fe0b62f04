/*
 * Builds the page's listing grid and the form around it. sendrow_912 renders one row per call and
 * registers each column's value and events with the row object. When the grid is wrapped, it also
 * writes raw HTML cells. It then adds the row and a hidden hash of the row's key values.
 * wb_table1_2_162 writes the title, filters and buttons on its first pass and calls
 * StartGridControl91 to give the grid its properties and column titles; once wbEnd is 91 it writes
 * the grid container, the selection buttons and the message control. The row index nGXsfl_91_idx
 * and its padded text sGXsfl_91_idx are shared by all three methods: they name each row's
 * controls, events and hash field, and wb_table1_2_162 derives the sent row count from them.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class guiasdedespacho : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Emits the row at the current index and then moves the index on. It relies on the
      /// A-prefixed attributes and AV-prefixed variables already holding that row's values when it
      /// is called.
      /// </summary>
      protected void sendrow_912( )
      {
         // Runs before anything is built and again after the index advances, so per-row control
         // properties are set for every index value this method uses.
         SubsflControlProps_912( ) ;
         WB160( ) ;
         // A call made once the index is past the page size writes nothing and leaves the index
         // unchanged, so extra calls are harmless.
         if ( ( nGXsfl_91_idx <= subGrid1_fnc_Recordsperpage( )) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // Picks the row's background from the grid's style: 0 and 2 always use the Odd class,
            // 1 uses Uniform, and 3 alternates by index. Linesclass is only assigned when
            // subGrid1_Class is non-empty; otherwise it keeps whatever value it had before this
            // row.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xF0F0F0);
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               // Report style keys on the index's parity. For example, index 4 gets back colour
               // 0x0 and class suffix Even, while index 3 gets 0xF0F0F0 and suffix Odd.
               if ( ((int)((nGXsfl_91_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = (int)(0x0);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xF0F0F0);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // Only a wrapped grid gets raw HTML. The gxrow attribute carries the four-digit padded
            // index, for example "0003", the same text used in the row's control names and hash
            // field.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_91_idx+"\">") ;
            }
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // The batch-folio cell is always written hidden, yet its value is still sent with
               // the row.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The value is the batch folio as up to 8 digits with no separator, and the display
            // text uses the ZZZZZZZ9 picture. The inputmode and pattern attributes ask the browser
            // for numeric entry.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioGDMasivo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A505FolioGDMasivo), 8, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A505FolioGDMasivo), "ZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtFolioGDMasivo_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","1",(short)(0),"px",(short)(17),"px",(short)(8),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\"");
               // The checkbox cell is hidden only when chkavSw.Visible is 0, so the same column
               // can be turned off for every row from elsewhere.
               context.WriteHtmlText( ""+((chkavSw.Visible==0) ? "display:none;" : "")+"") ;
               context.WriteHtmlText( "\">") ;
            }
            // The onfocus handler is attached only when the checkbox is both enabled and visible;
            // otherwise TempTags is just spaces. The same rule gates the onblur handler at 114.
            TempTags = " "+(!((0==chkavSw.Enabled)||(0==chkavSw.Visible)) ? " onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_91_idx+"',91)\"" : " ")+"";
            ClassString = "ReadonlyAttribute";
            StyleString = "";
            // Prefixing the padded index gives each row's checkbox its own form name. For example,
            // row 3 posts as vSW_0003.
            GXCCtl = "vSW_" + sGXsfl_91_idx ;
            chkavSw.Name = GXCCtl;
            chkavSw.WebTags = "";
            chkavSw.Caption = "";
            // The checked value is set to "0" here, while the column at 114 passes "1" among its
            // arguments.
            chkavSw.CheckedValue = "0";
            // Normalises the flag to 1 or 0: any value whose one-digit text is not "1" becomes 0.
            // For example, 5 gives "5" and so 0, and 1 stays 1.
            AV73sw = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73sw), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
            Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavSw_Internalname,StringUtil.Str( (decimal)(AV73sw), 1, 0),"","",chkavSw.Visible,(short)(1),"1","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(93, this, 1, 0,'');gx.evt.onchange(this, event);\""+(!((0==chkavSw.Enabled)||(0==chkavSw.Visible)) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,93);\"" : " ")+""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbCountry_Internalname,StringUtil.RTrim( A1tbCountry),StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")),"","'',false,''","","","","",edttbCountry_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(3),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            // The image's onfocus passes no row index, unlike the checkbox's handler, while its
            // click event at 134 does carry the index.
            TempTags = " "+(!((0==edtavImgvisualizar_Enabled)||(0==edtavImgvisualizar_Visible)) ? " onfocus=\"gx.evt.onfocus(this, 95,'',false,'',91)\"" : " ")+"";
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // The image counts as a blob when it has a local path, or when both the path and the
            // URL are empty; it is false only when just the URL held in the _GXI variable is set.
            AV23ImgVisualizar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV86Imgvisualizar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar)));
            // A non-empty local path wins and is turned into a relative URL; otherwise the stored
            // _GXI URL is used as it stands.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar)) ? AV86Imgvisualizar_GXI : context.PathToRelativeUrl( AV23ImgVisualizar));
            // The click event is the server event 'MODIFICAR' followed by the padded row index, so
            // the server can tell which row was clicked.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgvisualizar_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(1),(String)"Update",(String)edtavImgvisualizar_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgvisualizar_Jsonclick,"'',false,'E\\'MODIFICAR\\'."+sGXsfl_91_idx+"'",(String)StyleString,(String)ClassString,"","","","",""+TempTags+"","","",(short)(1),(bool)AV23ImgVisualizar_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " "+(!((0==edtavImgsii_Enabled)||(0==edtavImgsii_Visible)) ? " onfocus=\"gx.evt.onfocus(this, 96,'',false,'',91)\"" : " ")+"";
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            AV22ImgSII_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII))&&String.IsNullOrEmpty(StringUtil.RTrim( AV85Imgsii_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII)) ? AV85Imgsii_GXI : context.PathToRelativeUrl( AV22ImgSII));
            // Same image pattern as the view column, with the 'ENVIAR A SII' event tied to this
            // row's index.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgsii_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(1),(String)"Send",(String)edtavImgsii_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgsii_Jsonclick,"'',false,'E\\'ENVIAR A SII\\'."+sGXsfl_91_idx+"'",(String)StyleString,(String)ClassString,"","","","",""+TempTags+"","","",(short)(1),(bool)AV22ImgSII_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            // Runs for every row with AV52tbCountry, before the type combo at 153 is checked for
            // items and filled with this row's value.
            GXATIPODTE_html162( AV52tbCountry) ;
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            // In an Ajax call, an empty combo only gets its per-row name here; its items come from
            // the call at 147.
            if ( ( dynTipoDTE.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "TIPODTE_" + sGXsfl_91_idx ;
               dynTipoDTE.Name = GXCCtl;
               dynTipoDTE.WebTags = "";
            }
            // The combo's value is the type code as trimmed text of up to 3 digits. The same text
            // is set as CurrentValue at 160, so the combo shows this row's type.
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynTipoDTE,(String)dynTipoDTE_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0)),(short)(1),dynTipoDTE_Jsonclick,(short)(0),"'',false,''","int","",(short)(0),(short)(0),(short)(0),(short)(0),(short)(120),"px",(short)(0),"px","","Attribute","","","","",true,(short)(1)});
            dynTipoDTE.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0));
            // Sends the combo's item list to the client. The last argument is false while the grid
            // is refreshing.
            AssignProp("", false, dynTipoDTE_Internalname, "Values", dynTipoDTE.ToJavascriptSource(), !bGXsfl_91_Refreshing);
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The folio is shown as up to 10 digits with no separator, using the ZZZZZZZZZ9
            // picture for display.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A15Folio), "ZZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtFolio_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","1",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\"");
               // The tracking cell is hidden when edtavImgtracking_Visible is 0. The same flag is
               // passed to the image at 183, so cell and image hide together.
               context.WriteHtmlText( ""+((edtavImgtracking_Visible==0) ? "display:none;" : "")+"") ;
               context.WriteHtmlText( "\">") ;
            }
            TempTags = " "+(!((0==edtavImgtracking_Enabled)||(0==edtavImgtracking_Visible)) ? " onfocus=\"gx.evt.onfocus(this, 99,'',false,'',91)\"" : " ")+"";
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            AV77ImgTracking_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV77ImgTracking))&&String.IsNullOrEmpty(StringUtil.RTrim( AV83Imgtracking_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV77ImgTracking)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV77ImgTracking)) ? AV83Imgtracking_GXI : context.PathToRelativeUrl( AV77ImgTracking));
            // Unlike the view, send-to-SII and cancel images, this one fires the client handler
            // e22162_client and carries no row index in its event.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgtracking_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),edtavImgtracking_Visible,(short)(1),(String)"T",(String)"Tracking",(short)(0),(short)(-1),(short)(0),"px",(short)(0),"px",(short)(0),(short)(0),(short)(7),(String)edtavImgtracking_Jsonclick,"'',false,'e22162_client'",(String)StyleString,(String)ClassString,"","","","",""+TempTags+"","","",(short)(1),(bool)AV77ImgTracking_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The receiver's name is sent right-trimmed, with no picture and no separate display
            // text.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRznSocRecep_Internalname,StringUtil.RTrim( A32RznSocRecep),"","","'',false,''","","","","",edtRznSocRecep_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(300),"px",(short)(17),"px",(short)(100),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            TempTags = " "+(!((0==edtavImgsend_Enabled)||(0==edtavImgsend_Visible)) ? " onfocus=\"gx.evt.onfocus(this, 101,'',false,'',91)\"" : " ")+"";
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            AV74ImgSend_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV74ImgSend))&&String.IsNullOrEmpty(StringUtil.RTrim( AV87Imgsend_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV74ImgSend)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV74ImgSend)) ? AV87Imgsend_GXI : context.PathToRelativeUrl( AV74ImgSend));
            // Like the tracking image, this one calls a client handler (e23162_client) rather than
            // a server event that carries the row index.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgsend_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(1),(String)"S",(String)edtavImgsend_Tooltiptext,(short)(0),(short)(-1),(short)(0),"px",(short)(0),"px",(short)(0),(short)(0),(short)(7),(String)edtavImgsend_Jsonclick,"'',false,'e23162_client'",(String)StyleString,(String)ClassString,"","","","",""+TempTags+"","","",(short)(1),(bool)AV74ImgSend_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"");
               // The chassis column's visibility follows edtGuiaChasis_Visible, which also goes
               // into the column at 213.
               context.WriteHtmlText( ""+((edtGuiaChasis_Visible==0) ? "display:none;" : "")+"") ;
               context.WriteHtmlText( "\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGuiaChasis_Internalname,StringUtil.RTrim( A466GuiaChasis),"","","'',false,''","","","","",edtGuiaChasis_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",edtGuiaChasis_Visible,(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(20),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The total allows 23 digits. The display picture groups thousands with commas, for
            // example 1234567 shows as 1,234,567.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMntTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A47MntTotal), 23, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A47MntTotal), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9")),"","'',false,''","","","","",edtMntTotal_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(60),"px",(short)(17),"px",(short)(23),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // Value and display text are both the emission date in the 99/99/9999 picture. The
            // hash at 308 uses the same picture, so the hashed text matches what the row shows.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFchEmis_Internalname,context.localUtil.Format(A16FchEmis, "99/99/9999"),context.localUtil.Format( A16FchEmis, "99/99/9999"),"","'',false,''","","","","",edtFchEmis_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            // In an Ajax call with an empty combo, the state combo gets its per-row name and the
            // eight fixed state items.
            if ( ( cmbSiiEstado.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "SIIESTADO_" + sGXsfl_91_idx ;
               cmbSiiEstado.Name = GXCCtl;
               cmbSiiEstado.WebTags = "";
               cmbSiiEstado.addItem("DI", "Digitada", 0);
               cmbSiiEstado.addItem("IN", "Ingresada", 0);
               cmbSiiEstado.addItem("EN", "Enviada a SII", 0);
               cmbSiiEstado.addItem("EM", "Emitida", 0);
               cmbSiiEstado.addItem("AN", "Anulada", 0);
               cmbSiiEstado.addItem("ER", "Error SII", 0);
               cmbSiiEstado.addItem("PS", "Primer SII", 0);
               cmbSiiEstado.addItem("AU", "Autorizada", 0);
               if ( cmbSiiEstado.ItemCount > 0 )
               {
                  // Replaces the row's state with one the combo accepts, and the n67SiiEstado flag
                  // marks it as holding a value.
                  A67SiiEstado = cmbSiiEstado.getValidValue(A67SiiEstado);
                  n67SiiEstado = false;
               }
            }
            // The state is sent right-trimmed as a character value and becomes the combo's
            // CurrentValue at 255.
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbSiiEstado,(String)cmbSiiEstado_Internalname,StringUtil.RTrim( A67SiiEstado),(short)(1),cmbSiiEstado_Jsonclick,(short)(0),"'',false,''","char","",(short)(-1),(short)(0),(short)(0),(short)(0),(short)(0),"px",(short)(0),"px","","Attribute","","","","",true,(short)(1)});
            cmbSiiEstado.CurrentValue = StringUtil.RTrim( A67SiiEstado);
            // The fixed item list is sent to the client just as the type combo's list is at 161.
            AssignProp("", false, cmbSiiEstado_Internalname, "Values", cmbSiiEstado.ToJavascriptSource(), !bGXsfl_91_Refreshing);
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The user code cell is always written hidden. The visible Usuario column is the alias
            // at 272.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSiiUsrCross_Internalname,StringUtil.RTrim( A68SiiUsrCross),StringUtil.RTrim( context.localUtil.Format( A68SiiUsrCross, "@!")),"","'',false,''","","","","",edtSiiUsrCross_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","",(short)(100),"px",(short)(17),"px",(short)(30),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(-1),true,"Usuario","left",true,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSiiUsrALias_Internalname,StringUtil.RTrim( A506SiiUsrALias),StringUtil.RTrim( context.localUtil.Format( A506SiiUsrALias, "@!")),"","'',false,''","","","","",edtSiiUsrALias_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(80),(short)(0),(short)(0),(short)(91),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\"");
               context.WriteHtmlText( ""+((edtavImganular_Visible==0) ? "display:none;" : "")+"") ;
               context.WriteHtmlText( "\">") ;
            }
            TempTags = " "+(!((0==edtavImganular_Enabled)||(0==edtavImganular_Visible)) ? " onfocus=\"gx.evt.onfocus(this, 108,'',false,'',91)\"" : " ")+"";
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            AV21ImgAnular_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular))&&String.IsNullOrEmpty(StringUtil.RTrim( AV84Imganular_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular)) ? AV84Imganular_GXI : context.PathToRelativeUrl( AV21ImgAnular));
            // The cancel image's tooltip lists the state changes it offers, and its click posts
            // 'ANULAR' with the row index. Its visibility comes from edtavImganular_Visible, which
            // also hides the cell at 277.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImganular_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),edtavImganular_Visible,(short)(1),(String)"",(String)"Ingresada o Digitada Limpia; Enviada a Ingresada; Emitida a Anulada",(short)(0),(short)(-1),(short)(0),"px",(short)(0),"px",(short)(0),(short)(0),(short)(5),(String)edtavImganular_Jsonclick,"'',false,'E\\'ANULAR\\'."+sGXsfl_91_idx+"'",(String)StyleString,(String)ClassString,"","","","",""+TempTags+"","","",(short)(1),(bool)AV21ImgAnular_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
            send_integrity_lvl_hashes162( ) ;
            // The row joins the container before its hash is written, and both use the index as it
            // stood for this row; the index only advances at 290.
            Grid1Container.AddRow(Grid1Row);
            sendsecurityrow_912( ) ;
            // The index moves on by one, except on the last page, where passing the page size
            // sends it back to 1. For example, with 10 rows per page, index 10 becomes 1 on the
            // last page and 11 elsewhere. At 11 the check at 31 then stops further rows.
            nGXsfl_91_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_91_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_91_idx+1));
            // The index is left-padded to four digits, so 7 becomes "0007". That text feeds the
            // names, events and hash field of the next row.
            sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
            SubsflControlProps_912( ) ;
         }
         /* End function sendrow_912 */
      }

      /// <summary>
      /// The row's hash, of the hidden values its actions rest on (the batch folio, the receiver and
      /// the date; CheckSecurityRow1691 checks it when the row posts an action).
      /// </summary>
      protected void sendsecurityrow_912( )
      {
         // The hash key comes from the GX_SESSION_ID cookie, decrypted with the server key, so the
         // same row values hash differently in another session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt holds the grid number, the padded row index and the page name, so equal values
         // in two rows still give different hashes.
         forbiddenHiddens.Add("hshsalt", "hsh_91_"+sGXsfl_91_idx+"GuiasDeDespacho");
         // Each value is formatted exactly as the row shows it, so the hash is taken over the same
         // text that was sent.
         forbiddenHiddens.Add("FolioGDMasivo", context.localUtil.Format( (decimal)(A505FolioGDMasivo), "ZZZZZZZ9"));
         forbiddenHiddens.Add("RznSocRecep", StringUtil.RTrim( context.localUtil.Format( A32RznSocRecep, "")));
         forbiddenHiddens.Add("FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
         // The encrypted hash goes into a hidden field named after the row, for example
         // hsh_91_0003.
         GxWebStd.gx_hidden_field( context, "hsh_91_"+sGXsfl_91_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// The grid's properties and its columns' titles, in the order of the row's cells (the cells
      /// that the rows send hidden have none).
      /// </summary>
      protected void StartGridControl91( )
      {
         // These properties must be set before any row is added, because sendrow_912 adds its rows
         // to this same container.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Header", subGrid1_Header);
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         // The background style is sent as one digit; it is the same value that sendrow_912
         // branches on for each row.
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         // The 17 titles match the 17 cells that sendrow_912 writes, by position alone. Adding,
         // removing or moving a cell there needs the same change here. For example, the 16th
         // title, Usuario, heads the alias column, while the 15th, the hidden user code, is blank.
         foreach ( string title in new string[] {"", "", "", "Ver", "SII", "", "Folio", "T", "Cliente", "S", "Chasis", "Total", "Fecha", "Estado", "", "Usuario", "Anular"} )
         {
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Title", title);
            Grid1Container.AddColumnProperties(Grid1Column);
         }
      }

      /// <summary>
      /// The page's tables: the title, the filters (folio, dates, receiver, chassis, state, user; the
      /// hidden user, open guides and type still posted) and the buttons, then the grid (the master
      /// page shows the messages).
      /// Written the first time (wbgen); the grid and what follows it once the rows are all loaded
      /// (wbEnd 91).
      /// </summary>
      protected void wb_table1_2_162( bool wbgen )
      {
         if ( wbgen )
         {
            // The outer table has a fixed width of 900 pixels.
            sStyleString = " width: "+StringUtil.LTrimStr( (decimal)(900), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            // The title row gets a grey background, and its caption is the form's caption at 348.
            context.WriteHtmlText( "<tbody><tr><td bgcolor=\"#919195\">") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, Form.Caption, 1, "TextBlockTitle");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_group_start( context, grpGroup2_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_GuiasDeDespacho.htm");
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Folio", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            // The folio filter shows AV17Folio as up to 10 digits with no separator, matching the
            // grid's folio column.
            GxWebStd.gx_single_line_edit( context, edtavFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17Folio), 10, 0, ",", "")), 1, 10, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Desde Fecha", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            // The two date filters, from and to, both use the 99/99/9999 picture that the grid's
            // date column uses.
            GxWebStd.gx_single_line_edit( context, edtavFchemis_Internalname, context.localUtil.Format(AV15FchEmis, "99/99/9999"), 1, 10, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Hasta Fecha", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFchemishasta_Internalname, context.localUtil.Format(AV69FchEmisHasta, "99/99/9999"), 1, 10, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Cliente", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavRznsocrecep_Internalname, AV46RznSocRecep, 1, 100, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtguia_Internalname, "Chasis", lblTxtguia_Visible, "TextBlock");
            // The chassis filter's label and input cell are hidden separately, by
            // lblTxtguia_Visible and edtavGuiachasis_Visible.
            context.WriteHtmlText( "</td><td"+((edtavGuiachasis_Visible==0) ? " style=\"display:none;\"" : "")+">") ;
            GxWebStd.gx_single_line_edit( context, edtavGuiachasis_Internalname, AV72GuiaChasis, 1, 20, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Estado", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            // The state filter is a combo whose current value is the right-trimmed AV50SiiEstado.
            GxWebStd.gx_combobox_ctrl1( context, cmbavSiiestado, StringUtil.RTrim( AV50SiiEstado), "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Usuario", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavSiiusrcross_Internalname, AV75SiiUsrCross, 1, 30, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
            // The search button posts the ENTER event.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Buscar", "EENTER.", 1, 1, "BtnEnter");
            // This row is hidden, yet its three inputs are still written, so their values can be
            // posted with the form.
            context.WriteHtmlText( "</td></tr><tr style=\"display:none;\"><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavUsuario_Internalname, AV60Usuario, 0, 30, "Attribute");
            GxWebStd.gx_single_line_edit( context, edtavUsrgdabiertas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71usrGDAbiertas), 2, 0, ",", "")), 0, 2, "Attribute");
            GxWebStd.gx_single_line_edit( context, edtavTipodte_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55TipoDTE), 3, 0, ",", "")), 0, 3, "Attribute");
            context.WriteHtmlText( "</td></tr></tbody></table></fieldset>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The new-guide and book buttons have their own visibility variables, while the Excel
            // button is always shown.
            GxWebStd.gx_button_ctrl( context, bttBtnadd_Internalname, "Nueva Guia", "E'INSERT'.", bttBtnadd_Visible, 1, "BtnEnter");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "Excel", "E'EXPORTCSV'.", 1, 1, "BtnEnter");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnlibro_Internalname, "Libro", "E'IMPRIMIRLIBRO'.", bttBtnlibro_Visible, 1, "BtnEnter");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Sets whether the grid is wrapped before it is started; sendrow_912 checks this to
            // decide whether to write raw tr and td tags.
            Grid1Container.SetWrapped(nGXWrapped);
            // Starts the grid here, so its properties and titles exist before any row is sent to
            // it.
            StartGridControl91( ) ;
         }
         // wbEnd reaches 91 only after the grid's rows have all been written.
         if ( wbEnd == 91 )
         {
            // Resetting wbEnd makes this block run only once for each time it is set to 91.
            wbEnd = 0;
            // The sent row count is one less than the next index. For example, after 10 rows the
            // index is 11, giving 10.
            nRC_GXsfl_91 = (int)(nGXsfl_91_idx-1);
            // Sends the end-of-data flag and the first record on the page with the grid, so the
            // client can page through it.
            Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
            context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\">") ;
            // Writes the whole container, with all rows added so far, inside Grid1ContainerDiv
            // under the name _Grid1.
            context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The selection's buttons: what they do stands nowhere in the page's code, so they post
            // no event.
            GxWebStd.gx_button_ctrl( context, bttBtnall_Internalname, "Todos", "", bttBtnall_Visible, 1, "BtnEnter");
            GxWebStd.gx_button_ctrl( context, bttBtnenviar_Internalname, "Enviar", "", bttBtnenviar_Visible, 1, "BtnEnter");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The message control's title and icon are set before it is rendered into
            // GXUI_MESSAGE1Container.
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Icon", Gxui_message1_Icon);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

   }
}
