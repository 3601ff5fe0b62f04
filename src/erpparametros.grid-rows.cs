/*
 * Handles the per-row work for two grids on a parameters web form: an image grid (index 246) and a
 * file grid (index 261). Each row is addressed by a four-digit, zero-padded index appended to
 * control names, so a row index must be advanced and the matching SubsflControlProps method called
 * before any value is read or written. ReadRow methods parse one posted row into attribute fields
 * (A prefix), old values (Z prefix) and row-state flags. SendRow0A27 renders a file row together
 * with the hidden fields that ReadRow0A27 later reads back. ConfirmValues0A0 moves posted ZT_
 * values into their Z names, and the security-row methods refresh GXKey from the session cookie.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the next posted row of the image grid; the index is advanced before anything is
      /// read, so callers loop this method with nGXsfl_246_idx starting one below the first row
      /// they want.
      /// </summary>
      protected void ReadRow0A30( )
      {
         nGXsfl_246_idx = (int)(nGXsfl_246_idx+1);
         // Formats the row number as four zero-padded digits, e.g. 7 becomes "0007", so this row's
         // controls are named like "PARIMNAME_0007".
         sGXsfl_246_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_246_idx), 4, 0), 4, "0");
         SubsflControlProps_24630( ) ;
         // The enabled state of each editor comes back from hidden fields named with an "Enabled"
         // suffix, parsed as numbers.
         edtParImgId_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARIMGID_"+sGXsfl_246_idx+"Enabled"), ",", "."));
         edtParImgLogin_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARIMGLOGIN_"+sGXsfl_246_idx+"Enabled"), ",", "."));
         edtParImName_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARIMNAME_"+sGXsfl_246_idx+"Enabled"), ",", "."));
         edtParImgExt_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARIMGEXT_"+sGXsfl_246_idx+"Enabled"), ",", "."));
         // The login image's file type and file name are first taken from per-row hidden fields;
         // these stay in effect unless a new upload is detected below.
         GXCCtl = "PARIMGLOGIN_Filetype_" + sGXsfl_246_idx ;
         edtParImgLogin_Filetype = cgiGet( GXCCtl);
         GXCCtl = "PARIMGLOGIN_Filename_" + sGXsfl_246_idx ;
         edtParImgLogin_Filename = cgiGet( GXCCtl);
         GXCCtl = "PARIMGLOGIN_Filename_" + sGXsfl_246_idx ;
         edtParImgLogin_Filename = cgiGet( GXCCtl);
         GXCCtl = "PARIMGLOGIN_Filetype_" + sGXsfl_246_idx ;
         edtParImgLogin_Filetype = cgiGet( GXCCtl);
         // The id must lie between 0 and 9999 inclusive; otherwise a GXM_badnum message is queued
         // against this row's id control, AnyError and wbErr are set, focus moves there and the id
         // becomes 0. For example, a posted "12000" leaves A370ParImgId at 0 and flags the error.
         if ( ( context.localUtil.CToN( cgiGet( edtParImgId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParImgId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GXCCtl = "PARIMGID_" + sGXsfl_246_idx ;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtParImgId_Internalname;
            wbErr = true;
            A370ParImgId = 0;
         }
         else
         {
            // The range check above keeps the value inside short range before this cast.
            A370ParImgId = (short)(context.localUtil.CToN( cgiGet( edtParImgId_Internalname), ",", "."));
         }
         A371ParImgLogin = cgiGet( edtParImgLogin_Internalname);
         n371ParImgLogin = false;
         // The null flag is true when the posted image value is empty or only blanks.
         n371ParImgLogin = (String.IsNullOrEmpty(StringUtil.RTrim( A371ParImgLogin)) ? 1 : 0) != 0;
         // Z370ParImgId is the id the row carried when it was sent, read from its hidden field so
         // it can serve as the row's old value.
         GXCCtl = "Z370ParImgId_" + sGXsfl_246_idx ;
         Z370ParImgId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Three row-state flags follow, each read as a number: deleted, exists and modified. The
         // modified flag is set to 1 on the client by the change handlers that SendRow-style
         // methods attach.
         GXCCtl = "nRcdDeleted_30_" + sGXsfl_246_idx ;
         nRcdDeleted_30 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_30_" + sGXsfl_246_idx ;
         nRcdExists_30 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_30_" + sGXsfl_246_idx ;
         nIsMod_30 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Only for a row that is not deleted, is marked modified and has a non-blank image value
         // are the name and type taken from the actual upload, replacing the hidden-field values.
         if ( ( nRcdDeleted_30 == 0 ) && ( nIsMod_30 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A371ParImgLogin)) )
         {
            edtParImgLogin_Filename = (string)(CGIGetFileName(edtParImgLogin_Internalname));
            edtParImgLogin_Filetype = (string)(CGIGetFileType(edtParImgLogin_Internalname));
         }
         // The extension and name attributes always take whichever file type and name were chosen
         // above, and their null flags are cleared even when those strings are empty.
         A369ParImgExt = edtParImgLogin_Filetype;
         n369ParImgExt = false;
         A372ParImName = edtParImgLogin_Filename;
         n372ParImName = false;
         // When the image control posted nothing, the value is taken from its "_gxBlob" companion
         // field, e.g. "PARIMGLOGIN_0003_gxBlob", and the null flag is cleared.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A371ParImgLogin)) )
         {
            GXCCtl = "PARIMGLOGIN_" + sGXsfl_246_idx ;
            GXCCtlgxBlob = GXCCtl + "_gxBlob" ;
            A371ParImgLogin = cgiGet( GXCCtlgxBlob);
            n371ParImgLogin = false;
         }
         // The check only refreshes GXKey; the following GxWebError test has an empty body, so the
         // method returns the same way in either case.
         CheckSecurityRow0A246( sGXsfl_246_idx) ;
         if ( GxWebError != 0 )
         {
         }
         return  ;
      }

      /// <summary>
      /// Decrypts the GX_SESSION_ID cookie with the server key and stores the result in GXKey.
      /// </summary>
      protected void sendsecurityrow_24630( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Performs the same cookie decryption into GXKey as sendsecurityrow_24630.
      /// </summary>
      protected void CheckSecurityRow0A246( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Sets the internal names of the four file-grid controls for the current row index; it must
      /// run after sGXsfl_261_idx changes so later reads and writes use this row's names.
      /// </summary>
      protected void SubsflControlProps_26127( )
      {
         edtParLinea_Internalname = "PARLINEA_"+sGXsfl_261_idx ;
         edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO_"+sGXsfl_261_idx ;
         edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO_"+sGXsfl_261_idx ;
         cmbParMetodo_Internalname = "PARMETODO_"+sGXsfl_261_idx ;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_26127, but driven by the separate sGXsfl_261_fel_idx
      /// index.
      /// </summary>
      protected void SubsflControlProps_fel_26127( )
      {
         edtParLinea_Internalname = "PARLINEA_"+sGXsfl_261_fel_idx ;
         edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO_"+sGXsfl_261_fel_idx ;
         edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO_"+sGXsfl_261_fel_idx ;
         cmbParMetodo_Internalname = "PARMETODO_"+sGXsfl_261_fel_idx ;
      }

      /// <summary>
      /// Advances the file-grid index, names the controls and renders the row, so successive calls
      /// render rows 1, 2, 3 when the index starts at 0.
      /// </summary>
      protected void AddRow0A27( )
      {
         nGXsfl_261_idx = (int)(nGXsfl_261_idx+1);
         sGXsfl_261_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_261_idx), 4, 0), 4, "0");
         SubsflControlProps_26127( ) ;
         SendRow0A27( ) ;
      }

      /// <summary>
      /// Builds one file-grid row: chooses background style and line class, adds the four columns,
      /// writes hidden fields for old values, state flags, form context and enabled states, then
      /// adds the row to the grid container.
      /// </summary>
      protected void SendRow0A27( )
      {
         Griderpparametros_archivosRow = GXWebRow.GetNew(context);
         // Style 0 gives no background, style 1 uses Allbackcolor, style 2 uses one fixed color,
         // and style 3 alternates by row parity: row 2 gets color 0 and class "Even", row 3 gets
         // 0xF0F0F0 and class "Odd". When Class is empty, Linesclass is left as it was.
         if ( subGriderpparametros_archivos_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
            {
               subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
            }
         }
         else if ( subGriderpparametros_archivos_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 0;
            subGriderpparametros_archivos_Backcolor = subGriderpparametros_archivos_Allbackcolor;
            if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
            {
               subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Uniform";
            }
         }
         else if ( subGriderpparametros_archivos_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
            {
               subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
            }
            subGriderpparametros_archivos_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGriderpparametros_archivos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 1;
            if ( ( nGXsfl_261_idx % 2 ) == 0 )
            {
               subGriderpparametros_archivos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
               {
                  subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Even";
               }
            }
            else
            {
               subGriderpparametros_archivos_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
               {
                  subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
               }
            }
         }
         // Client script on each editor sets this row's nIsMod_27 hidden field to 1 on change,
         // which ReadRow0A27 later reads as the modified flag; the focus handler passes the
         // control number and the grid number 261.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_27_" + sGXsfl_261_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 262,'',false,'"+sGXsfl_261_idx+"',261)\"";
         ROClassString = "Attribute";
         // The line number column shows the value through the "ZZZ9" picture, uses a numeric input
         // mode and runs integer validation on change and blur.
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtParLinea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A188ParLinea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A188ParLinea), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,262);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtParLinea_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtParLinea_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)261,(short)1,(short)-1,(short)0,true,"","right",false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_27_" + sGXsfl_261_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 263,'',false,'"+sGXsfl_261_idx+"',261)\"";
         ROClassString = "Attribute";
         // The file name and extension columns are plain text editors holding the right-trimmed
         // attribute values.
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtParNombreArchivo_Internalname,StringUtil.RTrim( A187ParNombreArchivo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,263);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtParNombreArchivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtParNombreArchivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)261,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_27_" + sGXsfl_261_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 264,'',false,'"+sGXsfl_261_idx+"',261)\"";
         ROClassString = "Attribute";
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtParExtensionArchivo_Internalname,StringUtil.RTrim( A189ParExtensionArchivo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,264);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtParExtensionArchivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtParExtensionArchivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)261,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_27_" + sGXsfl_261_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 265,'',false,'"+sGXsfl_261_idx+"',261)\"";
         // The combo list is filled only when it is empty during an Ajax call, with the items XML,
         // SMSG and PDF; A190ParMetodo is then passed through getValidValue against that list and
         // its null flag cleared.
         if ( ( cmbParMetodo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "PARMETODO_" + sGXsfl_261_idx ;
            cmbParMetodo.Name = GXCCtl;
            cmbParMetodo.WebTags = "";
            cmbParMetodo.addItem("XML", "XML", 0);
            cmbParMetodo.addItem("SMSG", "SMSG", 0);
            cmbParMetodo.addItem("PDF", "PDF", 0);
            if ( cmbParMetodo.ItemCount > 0 )
            {
               A190ParMetodo = cmbParMetodo.getValidValue(A190ParMetodo);
               n190ParMetodo = false;
            }
         }
         Griderpparametros_archivosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbParMetodo,(string)cmbParMetodo_Internalname,StringUtil.RTrim( A190ParMetodo),(short)1,(string)cmbParMetodo_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'","char","",(short)-1,cmbParMetodo.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,265);\"","",true,(short)1});
         // The selected value and item list are pushed to the client through AssignProp; the final
         // argument is false while the grid is refreshing.
         cmbParMetodo.CurrentValue = StringUtil.RTrim( A190ParMetodo);
         AssignProp("", false, cmbParMetodo_Internalname, "Values", cmbParMetodo.ToJavascriptSource(), !bGXsfl_261_Refreshing);
         // Hidden fields written between this call and the matching call with null are emitted
         // while this row is marked as the one being sent.
         context.httpAjaxContext.ajax_sending_grid_row(Griderpparametros_archivosRow);
         send_integrity_lvl_hashes0A27( ) ;
         // Old values are stored under row-indexed names such as "Z188ParLinea_0002", the same
         // names ReadRow0A27 reads back.
         GXCCtl = "Z188ParLinea_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z188ParLinea), 4, 0, ",", "")));
         GXCCtl = "Z187ParNombreArchivo_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z187ParNombreArchivo));
         GXCCtl = "Z189ParExtensionArchivo_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z189ParExtensionArchivo));
         GXCCtl = "Z190ParMetodo_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z190ParMetodo));
         GXCCtl = "nRcdDeleted_27_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_27), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_27_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_27), 4, 0, ",", "")));
         GXCCtl = "nIsMod_27_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_27), 4, 0, ",", "")));
         // Each row also carries the form's AV7ParCodigo and current Gx_mode in its own hidden
         // fields.
         GXCCtl = "vPARCODIGO_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParCodigo), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_261_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Enabled states go out under the "Enabled"-suffixed names that ReadRow0A27 parses on the
         // next post.
         GxWebStd.gx_hidden_field( context, "PARLINEA_"+sGXsfl_261_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARNOMBREARCHIVO_"+sGXsfl_261_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PAREXTENSIONARCHIVO_"+sGXsfl_261_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARMETODO_"+sGXsfl_261_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbParMetodo.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all its hidden fields are written; GXKey
         // is refreshed afterwards.
         Griderpparametros_archivosContainer.AddRow(Griderpparametros_archivosRow);
         sendsecurityrow_26127( ) ;
      }

      /// <summary>
      /// Reads the next posted file-grid row, mirroring the fields SendRow0A27 wrote; as with the
      /// image grid, the index is advanced first.
      /// </summary>
      protected void ReadRow0A27( )
      {
         nGXsfl_261_idx = (int)(nGXsfl_261_idx+1);
         sGXsfl_261_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_261_idx), 4, 0), 4, "0");
         SubsflControlProps_26127( ) ;
         edtParLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARLINEA_"+sGXsfl_261_idx+"Enabled"), ",", "."));
         edtParNombreArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARNOMBREARCHIVO_"+sGXsfl_261_idx+"Enabled"), ",", "."));
         edtParExtensionArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PAREXTENSIONARCHIVO_"+sGXsfl_261_idx+"Enabled"), ",", "."));
         cmbParMetodo.Enabled = (int)(context.localUtil.CToN( cgiGet( "PARMETODO_"+sGXsfl_261_idx+"Enabled"), ",", "."));
         // The line number must lie between 0 and 9999; outside that range an error is queued
         // against this row's control, focus moves there and the value becomes 0.
         if ( ( context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GXCCtl = "PARLINEA_" + sGXsfl_261_idx ;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtParLinea_Internalname;
            wbErr = true;
            A188ParLinea = 0;
         }
         else
         {
            A188ParLinea = (short)(context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", "."));
         }
         // Each text value gets a null flag that is true when it is empty or only blanks.
         A187ParNombreArchivo = cgiGet( edtParNombreArchivo_Internalname);
         n187ParNombreArchivo = false;
         n187ParNombreArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A187ParNombreArchivo)) ? 1 : 0) != 0;
         A189ParExtensionArchivo = cgiGet( edtParExtensionArchivo_Internalname);
         n189ParExtensionArchivo = false;
         n189ParExtensionArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A189ParExtensionArchivo)) ? 1 : 0) != 0;
         // The combo is renamed to this row's control name before its current value is taken from
         // the post.
         cmbParMetodo.Name = cmbParMetodo_Internalname;
         cmbParMetodo.CurrentValue = cgiGet( cmbParMetodo_Internalname);
         A190ParMetodo = cgiGet( cmbParMetodo_Internalname);
         n190ParMetodo = false;
         n190ParMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A190ParMetodo)) ? 1 : 0) != 0;
         GXCCtl = "Z188ParLinea_" + sGXsfl_261_idx ;
         // Old values are read from the Z hidden fields; the null flags recomputed beside them
         // still test the current A values, so they end up matching the earlier assignments.
         Z188ParLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z187ParNombreArchivo_" + sGXsfl_261_idx ;
         Z187ParNombreArchivo = cgiGet( GXCCtl);
         n187ParNombreArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A187ParNombreArchivo)) ? 1 : 0) != 0;
         GXCCtl = "Z189ParExtensionArchivo_" + sGXsfl_261_idx ;
         Z189ParExtensionArchivo = cgiGet( GXCCtl);
         n189ParExtensionArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A189ParExtensionArchivo)) ? 1 : 0) != 0;
         GXCCtl = "Z190ParMetodo_" + sGXsfl_261_idx ;
         Z190ParMetodo = cgiGet( GXCCtl);
         n190ParMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A190ParMetodo)) ? 1 : 0) != 0;
         // Row-state flags written by SendRow0A27 are read back here, including the modified flag
         // the client sets on change.
         GXCCtl = "nRcdDeleted_27_" + sGXsfl_261_idx ;
         nRcdDeleted_27 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_27_" + sGXsfl_261_idx ;
         nRcdExists_27 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_27_" + sGXsfl_261_idx ;
         nIsMod_27 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         CheckSecurityRow0A261( sGXsfl_261_idx) ;
         if ( GxWebError != 0 )
         {
         }
         return  ;
      }

      protected void sendsecurityrow_26127( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void CheckSecurityRow0A261( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Records the current enabled states of the image id and line number editors as defaults.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtParImgId_Enabled = edtParImgId_Enabled;
         defedtParLinea_Enabled = edtParLinea_Enabled;
      }

      /// <summary>
      /// For every row of both grids, up to the nRC_GXsfl counts, copies the posted ZT_ value into
      /// its Z name and removes the ZT_ entry. With nRC_GXsfl_261 = 2, rows "0001" and "0002" each
      /// have four values moved, e.g. "ZT_Z188ParLinea_0001" into "Z188ParLinea_0001".
      /// </summary>
      protected void ConfirmValues0A0( )
      {
         // The index is reset to 0 and names are set for "0000" before the loop advances to row 1.
         nGXsfl_246_idx = 0;
         sGXsfl_246_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_246_idx), 4, 0), 4, "0");
         SubsflControlProps_24630( ) ;
         while ( nGXsfl_246_idx < nRC_GXsfl_246 )
         {
            nGXsfl_246_idx = (int)(nGXsfl_246_idx+1);
            sGXsfl_246_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_246_idx), 4, 0), 4, "0");
            SubsflControlProps_24630( ) ;
            ChangePostValue( "Z370ParImgId_"+sGXsfl_246_idx, cgiGet( "ZT_Z370ParImgId_"+sGXsfl_246_idx)) ;
            DeletePostValue( "ZT_Z370ParImgId_"+sGXsfl_246_idx) ;
         }
         // The loop leaves nGXsfl_246_idx equal to the row count; the file-grid index is reset
         // separately before its own loop.
         nGXsfl_261_idx = 0;
         sGXsfl_261_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_261_idx), 4, 0), 4, "0");
         SubsflControlProps_26127( ) ;
         while ( nGXsfl_261_idx < nRC_GXsfl_261 )
         {
            nGXsfl_261_idx = (int)(nGXsfl_261_idx+1);
            sGXsfl_261_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_261_idx), 4, 0), 4, "0");
            SubsflControlProps_26127( ) ;
            ChangePostValue( "Z188ParLinea_"+sGXsfl_261_idx, cgiGet( "ZT_Z188ParLinea_"+sGXsfl_261_idx)) ;
            DeletePostValue( "ZT_Z188ParLinea_"+sGXsfl_261_idx) ;
            ChangePostValue( "Z187ParNombreArchivo_"+sGXsfl_261_idx, cgiGet( "ZT_Z187ParNombreArchivo_"+sGXsfl_261_idx)) ;
            DeletePostValue( "ZT_Z187ParNombreArchivo_"+sGXsfl_261_idx) ;
            ChangePostValue( "Z189ParExtensionArchivo_"+sGXsfl_261_idx, cgiGet( "ZT_Z189ParExtensionArchivo_"+sGXsfl_261_idx)) ;
            DeletePostValue( "ZT_Z189ParExtensionArchivo_"+sGXsfl_261_idx) ;
            ChangePostValue( "Z190ParMetodo_"+sGXsfl_261_idx, cgiGet( "ZT_Z190ParMetodo_"+sGXsfl_261_idx)) ;
            DeletePostValue( "ZT_Z190ParMetodo_"+sGXsfl_261_idx) ;
         }
      }

      /// <summary>
      /// Writes the standard HTML headers using the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false);
      }
   }

}
