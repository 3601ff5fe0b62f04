/*
 * Renders one row of the references grid as HTML or AJAX row data, and sets up the page's combo
 * boxes. sendrow_4043 picks the row's style class and writes wrapper cells when the container is
 * wrapped. It then adds seven columns to a GXWebRow: delete image, line, document type, folio,
 * date, reference code and reason. Finally it advances the shared row counter nGXsfl_404_idx and
 * its four-digit text sGXsfl_404_idx. The document-type lists come from database cursors: a data
 * method fills the shared gxdynajaxctrlcodr and gxdynajaxctrldescr lists, and the matching html
 * method copies them into a combo box, so the data step must run first. init_web_controls names
 * the fixed combo boxes and loads their items.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing;
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Configuration;
   using System.Security.Principal;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using GeneXus.Encryption;
   using System.Web.SessionState;
   public partial class wdteguiadespacho : GXDataArea, IRequiresSessionState
   {
      #pragma warning disable 162
      /// <summary>
      /// Builds one grid row from the current AV variables at position nGXsfl_404_idx, using shared
      /// fields for classes, tags and the row object rather than locals.
      /// </summary>
      protected void sendrow_4043( )
      {
         SubsflControlProps_4043( ) ;
         WB1C0( ) ;
         // Only rows within the page are sent. With 10 records per page, index 11 skips the whole
         // body, so the counter does not advance either.
         if ( nGXsfl_404_idx <= subGriddtesii_referencia_fnc_Recordsperpage( ) )
         {
            Griddtesii_referenciaRow = GXWebRow.GetNew(context,Griddtesii_referenciaContainer);
            // Backcolorstyle values 0 to 3 choose the row's background and class suffix. Any other
            // value leaves Backstyle, Backcolor and Linesclass as the previous row set them.
            if ( subGriddtesii_referencia_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGriddtesii_referencia_Backstyle = 0;
               // The suffix is added only when a base class is set. With an empty Class,
               // Linesclass keeps whatever value it held before.
               if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
               {
                  subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
               }
            }
            else if ( subGriddtesii_referencia_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGriddtesii_referencia_Backstyle = 0;
               subGriddtesii_referencia_Backcolor = subGriddtesii_referencia_Allbackcolor;
               if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
               {
                  subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Uniform";
               }
            }
            else if ( subGriddtesii_referencia_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGriddtesii_referencia_Backstyle = 1;
               if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
               {
                  subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
               }
               subGriddtesii_referencia_Backcolor = (int)(0xF0F0F0);
            }
            else if ( subGriddtesii_referencia_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGriddtesii_referencia_Backstyle = 1;
               // Alternates by row index: index 4 gets colour 0 and suffix Even, while index 3
               // gets 0xF0F0F0 and suffix Odd.
               if ( ((int)((nGXsfl_404_idx) % (2))) == 0 )
               {
                  subGriddtesii_referencia_Backcolor = (int)(0x0);
                  if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
                  {
                     subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Even";
                  }
               }
               else
               {
                  subGriddtesii_referencia_Backcolor = (int)(0xF0F0F0);
                  if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
                  {
                     subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
                  }
               }
            }
            // Plain tr and td markup is written only for a wrapped container, and the gxrow
            // attribute carries the padded index, e.g. 0003.
            if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGriddtesii_referencia_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_404_idx+"\">") ;
            }
            if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
            {
               // The image cell gets display:none when edtavImgref_Visible is 0.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\""+" style=\""+(((edtavImgref_Visible==0) ? "display:none;" : ""))+"\">") ;
            }
            // A focus handler is attached only when the control is both enabled and visible;
            // otherwise TempTags holds just spaces.
            TempTags = " " + ((((edtavImgref_Enabled!=0)&&(edtavImgref_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 405,'',false,'',404)\"" : " ")) ;
            ClassString = "Image";
            StyleString = "";
            // False only when AV36ImgRef is blank and AV108Imgref_GXI holds a value. Both blank,
            // or a non-blank AV36ImgRef, gives true.
            AV36ImgRef_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV36ImgRef))&&String.IsNullOrEmpty(StringUtil.RTrim( AV108Imgref_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV36ImgRef)));
            // A blank AV36ImgRef falls back to AV108Imgref_GXI; otherwise the path is turned into
            // a relative URL.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV36ImgRef)) ? AV108Imgref_GXI : context.PathToRelativeUrl( AV36ImgRef));
            // The click event string ends with the row suffix, e.g. row 0003 ends in .0003, which
            // ties the remove-reference event to this row.
            Griddtesii_referenciaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgref_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(int)edtavImgref_Visible,(short)1,(String)"",(String)"Eliminar Referencia",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavImgref_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'ELIMINARREFERENCIA\\'."+sGXsfl_404_idx+"'"+"",StyleString,ClassString,"","","","",TempTags+((1==0) ? "" : ""),"","",(short)1,AV36ImgRef_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
            {
               // The line-number cell is always written with display:none.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+"display:none;"+"\">") ;
            }
            TempTags = " " + ((((edtavLinearef_Enabled!=0)&&(edtavLinearef_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 406,'',false,'"+sGXsfl_404_idx+"',404)\"" : " ")) ;
            ROClassString = "Attribute";
            // The line number goes out as digits via NToC with width 4 and as display text with
            // picture ZZZ9, e.g. 12 gives "12" for both.
            Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLinearef_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42LineaRef), 4, 0, ",", "")),StringUtil.LTrim( ((edtavLinearef_Enabled!=0) ? context.localUtil.Format( (decimal)(AV42LineaRef), "ZZZ9") : context.localUtil.Format( (decimal)(AV42LineaRef), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavLinearef_Enabled!=0)&&(edtavLinearef_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,406);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavLinearef_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavLinearef_Enabled,(short)0,"text","1",(short)34,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)404,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            // Reloads the document-type list for AV72tbCountry on every row, so its cursor runs
            // once per row sent.
            GXVvTPODOCREF_html1C3( AV72tbCountry) ;
            if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
            }
            TempTags = " " + (((dynavTpodocref.Enabled!=0)&&(dynavTpodocref.Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 407,'',false,'"+sGXsfl_404_idx+"',404)\"" : " ");
            // In an AJAX call with an empty list, the control is renamed with the row suffix, e.g.
            // vTPODOCREF_0003.
            if ( ( dynavTpodocref.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "vTPODOCREF_" + sGXsfl_404_idx;
               dynavTpodocref.Name = GXCCtl;
               dynavTpodocref.WebTags = "";
            }
            // The value is sent as trimmed width-3 text, e.g. 33 gives "33".
            Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynavTpodocref,(String)dynavTpodocref_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV77TpoDocRef), 3, 0)),(short)1,(String)dynavTpodocref_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,dynavTpodocref.Enabled,(short)0,(short)0,(short)250,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(((dynavTpodocref.Enabled!=0)&&(dynavTpodocref.Visible!=0)) ? " onblur=\";gx.evt.onblur(this,407);\"" : " "),"",(bool)true,(short)1});
            // CurrentValue is set after the column is added, and then the whole item list is
            // pushed to the client as the Values property.
            dynavTpodocref.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77TpoDocRef), 3, 0));
            AssignProp("", false, dynavTpodocref_Internalname, "Values", (String)(dynavTpodocref.ToJavascriptSource()), !bGXsfl_404_Refreshing);
            if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
            }
            TempTags = " " + ((((edtavFolioref_Enabled!=0)&&(edtavFolioref_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 408,'',false,'"+sGXsfl_404_idx+"',404)\"" : " ")) ;
            ROClassString = "Attribute";
            // The folio is sent right-trimmed, with no separate display text.
            Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFolioref_Internalname,StringUtil.RTrim( AV31FolioRef),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFolioref_Enabled!=0)&&(edtavFolioref_Visible!=0) ? " onblur=\";gx.evt.onblur(this,408);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavFolioref_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFolioref_Enabled,(short)0,"text","",(short)110,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)404,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
            }
            TempTags = " " + ((((edtavFchref_Enabled!=0)&&(edtavFchref_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 409,'',false,'"+sGXsfl_404_idx+"',404)\"" : " ")) ;
            ROClassString = "Attribute";
            // The date is shown with picture 99/99/9999, and the client handlers check input as
            // day-month-year.
            Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFchref_Internalname,context.localUtil.Format(AV25FchRef, "99/99/9999"),context.localUtil.Format( AV25FchRef, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavFchref_Enabled!=0)&&(edtavFchref_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,409);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavFchref_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFchref_Enabled,(short)0,"text","",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)404,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
            }
            TempTags = " " + (((cmbavCodref.Enabled!=0)&&(cmbavCodref.Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 410,'',false,'"+sGXsfl_404_idx+"',404)\"" : " ");
            // Unlike the document type, this list is fixed. In an AJAX call with no items, it is
            // rebuilt with the four codes under a row-suffixed name.
            if ( ( cmbavCodref.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "vCODREF_" + sGXsfl_404_idx;
               cmbavCodref.Name = GXCCtl;
               cmbavCodref.WebTags = "";
               cmbavCodref.addItem("1", "Anula Documento", 0);
               cmbavCodref.addItem("2", "Corrige Texto", 0);
               cmbavCodref.addItem("3", "Corrige Monto", 0);
               cmbavCodref.addItem("0", "Sin Info", 0);
               if ( cmbavCodref.ItemCount > 0 )
               {
                  // AV13CodRef is passed through getValidValue against the list just loaded, then
                  // parsed back to a short.
                  AV13CodRef = (short)(NumberUtil.Val( cmbavCodref.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13CodRef), 1, 0))), "."));
               }
            }
            // Codes are formatted with width 1, which fits the listed values 0 to 3.
            Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCodref,(String)cmbavCodref_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV13CodRef), 1, 0)),(short)1,(String)cmbavCodref_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,cmbavCodref.Enabled,(short)0,(short)0,(short)120,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(((cmbavCodref.Enabled!=0)&&(cmbavCodref.Visible!=0)) ? " onblur=\";gx.evt.onblur(this,410);\"" : " "),"",(bool)true,(short)1});
            cmbavCodref.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV13CodRef), 1, 0));
            AssignProp("", false, cmbavCodref_Internalname, "Values", (String)(cmbavCodref.ToJavascriptSource()), !bGXsfl_404_Refreshing);
            if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
            }
            TempTags = " " + ((((edtavRazonref_Enabled!=0)&&(edtavRazonref_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 411,'',false,'"+sGXsfl_404_idx+"',404)\"" : " ")) ;
            ROClassString = "Attribute";
            Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRazonref_Internalname,StringUtil.RTrim( AV58RazonRef),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavRazonref_Enabled!=0)&&(edtavRazonref_Visible!=0) ? " onblur=\";gx.evt.onblur(this,411);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavRazonref_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavRazonref_Enabled,(short)0,"text","",(short)100,"px",(short)17,"px",(short)90,(short)0,(short)0,(short)404,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            // Runs for each row before the row joins the container, and sendsecurityrow_4043
            // follows right after.
            send_integrity_lvl_hashes1C3( ) ;
            Griddtesii_referenciaContainer.AddRow(Griddtesii_referenciaRow);
            sendsecurityrow_4043( ) ;
            // Steps the counter forward. On the last page, stepping past the page size wraps to 1:
            // with 10 per page, index 10 becomes 1 on the last page and 11 otherwise.
            nGXsfl_404_idx = ((subGriddtesii_referencia_Islastpage==1)&&(nGXsfl_404_idx+1>subGriddtesii_referencia_fnc_Recordsperpage( )) ? 1 : nGXsfl_404_idx+1);
            // Keeps the text index four digits wide, e.g. 7 becomes "0007", for use in control
            // names and event strings.
            sGXsfl_404_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_404_idx), 4, 0), 4, "0");
            // Runs again now that sGXsfl_404_idx holds the next row's number.
            SubsflControlProps_4043( ) ;
         }
         /* End function sendrow_4043 */
      }

      /// <summary>
      /// Reads the GX_SESSION_ID cookie and decrypts it with the server key into GXKey;
      /// sendrow_4043 calls this once per row sent.
      /// </summary>
      protected void sendsecurityrow_4043( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The document types of the country (SIICodigosDocumentos, cursor H001C2) as the header
      /// reference's list; its value is kept when it is one of them, else the first is taken.
      /// </summary>
      protected void GXVvTPODOCREFP_html1C2( string AV72tbCountry )
      {
         int gxdynajaxvalue ;
         // Fills the shared code and description lists first, because the loop below reads them by
         // 1-based index.
         GXDLVvTPODOCREFP_data1C2( AV72tbCountry) ;
         gxdynajaxindex = 1;
         // The list is emptied before refilling, except during an AJAX refresh of dynamic
         // controls, when new items are added to those already present.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavTpodocrefp.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Codes arrive as text, are parsed to int and formatted again trimmed, e.g. "33"
            // becomes 33 and then "33". The description at the same index becomes the item's text.
            gxdynajaxvalue = (int)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
            dynavTpodocrefp.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 3, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // AV93TpoDocRefp is checked only when the list has items, and its checked value is then
         // sent to the client through AssignAttri.
         if ( dynavTpodocrefp.ItemCount > 0 )
         {
            AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
            AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrimStr( (decimal)(AV93TpoDocRefp), 3, 0));
         }
      }

      protected void GXDLVvTPODOCREFP_data1C2( string AV72tbCountry )
      {
         // Both lists are cleared so that only this cursor's rows remain. GXDLVvTPODOCREF_data1C3
         // reuses the same lists, so each html step must follow its own data step with nothing in
         // between.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor H001C2 */
         pr_default.execute(0, new Object[] {AV72tbCountry});
         // Cursor 0 is filtered by country, and reading continues until its status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Codes are stored as trimmed width-3 text and descriptions right-trimmed, one entry
            // per cursor row, in cursor order.
            gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H001C2_A5InvoiceSiglaSII[0]), 3, 0));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H001C2_A136InvoiceSiglaDescripcion[0]));
            pr_default.readNext(0);
         }
         // The cursor is closed after the last row, and the next call executes it again.
         pr_default.close(0);
      }

      /// <summary>
      /// The document types of the country (cursor H001C3) as the reference grid's list.
      /// </summary>
      protected void GXVvTPODOCREF_html1C3( string AV72tbCountry )
      {
         int gxdynajaxvalue ;
         // Same order as the header list: the shared lists are loaded first, then copied into
         // dynavTpodocref.
         GXDLVvTPODOCREF_data1C3( AV72tbCountry) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavTpodocref.removeAllItems();
         }
         // The current AV77TpoDocRef is neither checked nor assigned here; sendrow_4043 sets the
         // combo's CurrentValue after the column is added.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (int)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
            dynavTpodocref.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 3, 0)), ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      protected void GXDLVvTPODOCREF_data1C3( string AV72tbCountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor H001C3 */
         pr_default.execute(1, new Object[] {AV72tbCountry});
         while ( (pr_default.getStatus(1) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H001C3_A5InvoiceSiglaSII[0]), 3, 0));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H001C3_A136InvoiceSiglaDescripcion[0]));
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Names the fixed combo boxes, loads their items and checks each bound variable against its
      /// list. The header document-type combo only gets its name here, because its items come from
      /// GXVvTPODOCREFP_html1C2.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavTipodte.Name = "vTIPODTE";
         cmbavTipodte.WebTags = "";
         // The only item is code 52, so AV74TipoDTE is checked against that single value.
         cmbavTipodte.addItem("52", "Guia de Descpacho", 0);
         if ( cmbavTipodte.ItemCount > 0 )
         {
            AV74TipoDTE = (short)(NumberUtil.Val( cmbavTipodte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74TipoDTE), 3, 0))), "."));
            // Sends the checked value to the client as trimmed text of width 3, e.g. 52 gives
            // "52".
            AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
         }
         cmbavTipodespacho.Name = "vTIPODESPACHO";
         cmbavTipodespacho.WebTags = "";
         cmbavTipodespacho.addItem("1", "Despacho a cuenta del Receptor", 0);
         cmbavTipodespacho.addItem("2", "Despacho a cta emisor instalacion propia", 0);
         cmbavTipodespacho.addItem("3", "Despacho por cta emisor Otras instalaciones", 0);
         cmbavTipodespacho.addItem("0", "Definir Tipo Despacho", 0);
         if ( cmbavTipodespacho.ItemCount > 0 )
         {
            // Width-1 formatting fits the codes 0 to 3.
            AV73TipoDespacho = (short)(NumberUtil.Val( cmbavTipodespacho.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0))), "."));
            AssignAttri("", false, "AV73TipoDespacho", StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0));
         }
         cmbavIndtraslado.Name = "vINDTRASLADO";
         cmbavIndtraslado.WebTags = "";
         cmbavIndtraslado.addItem("1", "Genera Venta", 0);
         cmbavIndtraslado.addItem("2", "Venta por Efectuar", 0);
         cmbavIndtraslado.addItem("3", "Consignaciones", 0);
         cmbavIndtraslado.addItem("4", "Entrega Gratuita", 0);
         cmbavIndtraslado.addItem("5", "Traslado Interno", 0);
         cmbavIndtraslado.addItem("6", "No venta, Otros Traslados", 0);
         cmbavIndtraslado.addItem("7", "Guías de Devolución", 0);
         cmbavIndtraslado.addItem("8", "Traslado Exportación, No Venta", 0);
         cmbavIndtraslado.addItem("9", "Venta para Exportación", 0);
         cmbavIndtraslado.addItem("0", "Ingrese Traslado", 0);
         if ( cmbavIndtraslado.ItemCount > 0 )
         {
            // Width-1 formatting fits the listed codes 0 to 9.
            AV39IndTraslado = (short)(NumberUtil.Val( cmbavIndtraslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0))), "."));
            AssignAttri("", false, "AV39IndTraslado", StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0));
         }
         dynavTpodocrefp.Name = "vTPODOCREFP";
         dynavTpodocrefp.WebTags = "";
         cmbavCodrefp.Name = "vCODREFP";
         cmbavCodrefp.WebTags = "";
         cmbavCodrefp.addItem("1", "Anula Documento", 0);
         cmbavCodrefp.addItem("2", "Corrige Texto", 0);
         cmbavCodrefp.addItem("3", "Corrige Monto", 0);
         cmbavCodrefp.addItem("0", "Sin Info", 0);
         if ( cmbavCodrefp.ItemCount > 0 )
         {
            // The header reference code gets the same four codes as the grid column and is pushed
            // to the client like the other header values.
            AV89CodRefp = (short)(NumberUtil.Val( cmbavCodrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89CodRefp), 1, 0))), "."));
            AssignAttri("", false, "AV89CodRefp", StringUtil.Str( (decimal)(AV89CodRefp), 1, 0));
         }
         // The grid's combos take their names from the current row suffix, e.g. vTPODOCREF_0001
         // when sGXsfl_404_idx is "0001".
         GXCCtl = "vTPODOCREF_" + sGXsfl_404_idx;
         dynavTpodocref.Name = GXCCtl;
         dynavTpodocref.WebTags = "";
         GXCCtl = "vCODREF_" + sGXsfl_404_idx;
         cmbavCodref.Name = GXCCtl;
         cmbavCodref.WebTags = "";
         cmbavCodref.addItem("1", "Anula Documento", 0);
         cmbavCodref.addItem("2", "Corrige Texto", 0);
         cmbavCodref.addItem("3", "Corrige Monto", 0);
         cmbavCodref.addItem("0", "Sin Info", 0);
         if ( cmbavCodref.ItemCount > 0 )
         {
            // AV13CodRef is only checked here; unlike the header variables, it is not sent through
            // AssignAttri.
            AV13CodRef = (short)(NumberUtil.Val( cmbavCodref.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13CodRef), 1, 0))), "."));
         }
         /* End function init_web_controls */
      }

#pragma warning restore 162
   }

}
