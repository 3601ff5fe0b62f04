/*
 * Renders and reads back the rows of grid 275, where each row holds a document type, folio, date,
 * code and reason. SendRow1325 builds one row's controls for the row suffix sGXsfl_275_idx and
 * picks the row's background from the grid's style setting. It then writes hidden fields with the
 * row's old values (Z fields), its record flags, per-row variables and each control's enabled
 * state. ReadRow1325 advances the row counter, rebuilds the suffix and reads the same field names
 * back from the posted form, so the names written in one method must match those read in the
 * other. The two security-row methods each set GXKey from the session cookie.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assumes nGXsfl_275_idx and sGXsfl_275_idx already point at the row being sent, and that
      /// A61–A65 and Z61–Z65 hold that row's current and old values.
      /// </summary>
      protected void SendRow1325( )
      {
         /* Grid Control */
         Griddtesii_referenciaRow = GXWebRow.GetNew(context);
         // Backcolorstyle picks one of four branches (0 to 3). Any other value leaves the
         // background style, colour and lines class as they were. Each branch changes Linesclass
         // only when a base class is set, so an empty Class keeps the previous row's value.
         if ( subGriddtesii_referencia_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGriddtesii_referencia_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
            {
               subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
            }
         }
         else if ( subGriddtesii_referencia_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGriddtesii_referencia_Backstyle = 0;
            // Uniform style gives every row the same colour, Allbackcolor.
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
            // Header style gives every row the fixed colour 0xFFFFFF with the "Odd" class suffix.
            subGriddtesii_referencia_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGriddtesii_referencia_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriddtesii_referencia_Backstyle = 1;
            // Report style alternates by row index parity. Row 2 gets colour 0x0 and class suffix
            // "Even", while row 3 gets 0xFFFFFF and suffix "Odd".
            if ( ((int)((nGXsfl_275_idx) % (2))) == 0 )
            {
               subGriddtesii_referencia_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
               {
                  subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Even";
               }
            }
            else
            {
               subGriddtesii_referencia_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
               {
                  subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
               }
            }
         }
         // Called with AV21tbCountry before the document-type combo is named and rendered for this
         // row.
         GXATPODOCREF_html1325( AV21tbCountry) ;
         // Client-side markup: any change sets this row's hidden nIsMod_25 field to 1, which
         // ReadRow1325 later reads back as the row's modified flag. The onfocus call passes the
         // control number and the row suffix.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_275_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 276,'',false,'" + sGXsfl_275_idx + "',275)\"";
         // Row-specific control name, for example "TPODOCREF_0003" for row 3.
         GXCCtl = "TPODOCREF_" + sGXsfl_275_idx;
         dynTpoDocRef.Name = GXCCtl;
         dynTpoDocRef.WebTags = "";
         // The value is A61TpoDocRef as a trimmed three-digit string. Each column omits the
         // background-color style when Backcolor is -1 and otherwise adds the colour chosen above.
         Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(GXCombobox)dynTpoDocRef,(string)dynTpoDocRef_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0)),(short)1,(string)dynTpoDocRef_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,((GXCombobox)dynTpoDocRef).Enabled,(short)1,(short)0,(short)228,(string)"px",(short)0,(string)"px",(string)(((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";")),(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,276);\""),(string)"",(bool)true,(short)1});
         dynTpoDocRef.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0));
         // Sends the combo's value list to the client; the last argument is false while the grid
         // is refreshing.
         AssignProp("", false, dynTpoDocRef_Internalname, "Values", dynTpoDocRef.ToJavascriptSource(), !bGXsfl_275_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_275_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 277,'',false,'" + sGXsfl_275_idx + "',275)\"";
         ROClassString = "Attribute";
         // Folio column: a left-aligned text box showing the right-trimmed A62FolioRef.
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtFolioRef_Internalname,StringUtil.RTrim( A62FolioRef),"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,277);\""),"'',false,''","","","","",(string)edtFolioRef_Jsonclick,(short)0,(string)"Attribute",(string)(((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";")),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtFolioRef_Enabled,(short)1,(string)"text",(string)"",(short)110,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)275,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_275_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 278,'',false,'" + sGXsfl_275_idx + "',275)\"";
         ROClassString = "Attribute";
         // The date is formatted as 99/99/9999, and the client validates it in DMY order on both
         // change and blur.
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtFchRef_Internalname,context.localUtil.Format(A63FchRef, "99/99/9999"),context.localUtil.Format( A63FchRef, "99/99/9999"),(string)(TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,278);\""),"'',false,''","","","","",(string)edtFchRef_Jsonclick,(short)0,(string)"Attribute",(string)(((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";")),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtFchRef_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)275,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_275_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 279,'',false,'" + sGXsfl_275_idx + "',275)\"";
         // Code items are added only when the combo is still empty and the request is an Ajax
         // call, so a full page render does not fill the list here.
         if ( cmbCodRef.ItemCount == 0 )
         {
            if ( isAjaxCallMode( ) )
            {
               GXCCtl = "CODREF_" + sGXsfl_275_idx;
               cmbCodRef.Name = GXCCtl;
               cmbCodRef.WebTags = "";
               cmbCodRef.addItem("1", "Anula Documento", 0);
               cmbCodRef.addItem("2", "Corrige Texto", 0);
               cmbCodRef.addItem("3", "Corrige Monto", 0);
               cmbCodRef.addItem("0", "Sin Info", 0);
               if ( cmbCodRef.ItemCount > 0 )
               {
                  // Normalises A64CodRef through the combo. For example, 2 is formatted as "2",
                  // passed to getValidValue and parsed back, and the field is then marked not
                  // null.
                  A64CodRef = (short)(NumberUtil.Val( cmbCodRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0))), "."));
                  n64CodRef = false;
               }
            }
         }
         // Code column, showing A64CodRef as a one-digit string.
         Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(GXCombobox)cmbCodRef,(string)cmbCodRef_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0)),(short)1,(string)cmbCodRef_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,((GXCombobox)cmbCodRef).Enabled,(short)0,(short)0,(short)113,(string)"px",(short)0,(string)"px",(string)(((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";")),(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,279);\""),(string)"",(bool)true,(short)1});
         cmbCodRef.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0));
         AssignProp("", false, cmbCodRef_Internalname, "Values", cmbCodRef.ToJavascriptSource(), !bGXsfl_275_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_275_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 280,'',false,'" + sGXsfl_275_idx + "',275)\"";
         ROClassString = "Attribute";
         // Reason column: a left-aligned text box showing the right-trimmed A65RazonRef.
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtRazonRef_Internalname,StringUtil.RTrim( A65RazonRef),"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,280);\""),"'',false,''","","","","",(string)edtRazonRef_Jsonclick,(short)0,(string)"Attribute",(string)(((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";")),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtRazonRef_Enabled,(short)0,(string)"text",(string)"",(short)410,(string)"px",(short)17,(string)"px",(short)90,(short)0,(short)0,(short)275,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         // Brackets the hidden fields written for this row as belonging to it; the bracket is
         // closed with null once the enabled states are written.
         context.httpAjaxContext.ajax_sending_grid_row(Griddtesii_referenciaRow);
         send_integrity_lvl_hashes1325( ) ;
         // Old values go out under row-suffixed names so that ReadRow1325 can restore them as
         // Z61–Z65 for the same row.
         GXCCtl = "Z61TpoDocRef_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", "")));
         GXCCtl = "Z62FolioRef_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z62FolioRef));
         GXCCtl = "Z63FchRef_" + sGXsfl_275_idx;
         // The date is written with DToC format 0, which matches the CToD(…, 0) used when
         // ReadRow1325 reads it back.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z63FchRef, 0, "/"));
         GXCCtl = "Z64CodRef_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", "")));
         GXCCtl = "Z65RazonRef_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z65RazonRef));
         // The deleted, exists and modified flags round-trip through these fields and are parsed
         // back as shorts.
         GXCCtl = "nRcdDeleted_25_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_25_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", "")));
         GXCCtl = "nIsMod_25_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", "")));
         // Page variables are repeated per row under suffixed names.
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV21tbCountry));
         GXCCtl = "vMODE_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSRCROSS_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV14usrCross));
         GXCCtl = "vUSRDEALER_" + sGXsfl_275_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV15usrDealer));
         // Each control's enabled state is written so ReadRow1325 can restore it before reading
         // the row's values.
         GxWebStd.gx_hidden_field( context, "TPODOCREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynTpoDocRef.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FCHREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CODREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RAZONREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all of its hidden fields are written.
         Griddtesii_referenciaContainer.AddRow(Griddtesii_referenciaRow);
         sendsecurityrow_27525( ) ;
      }

      /// <summary>
      /// Reads one posted row. Each call handles the next row, so a counter at 0 reads row 1.
      /// </summary>
      protected void ReadRow1325( )
      {
         // Increments before building the suffix; for example, index 7 becomes "0007".
         nGXsfl_275_idx = (int)(nGXsfl_275_idx+1);
         sGXsfl_275_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_275_idx), 4, 0), 4, "0");
         // Called after the suffix changes and before the internal control names are used in the
         // cgiGet calls below.
         SubsflControlProps_27525( ) ;
         // Restores each control's enabled state from the hidden fields SendRow1325 wrote for this
         // row.
         dynTpoDocRef.Enabled = (int)(context.localUtil.CToN( cgiGet( "TPODOCREF_"+sGXsfl_275_idx+"Enabled"), ",", "."));
         edtFolioRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "FOLIOREF_"+sGXsfl_275_idx+"Enabled"), ",", "."));
         edtFchRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "FCHREF_"+sGXsfl_275_idx+"Enabled"), ",", "."));
         cmbCodRef.Enabled = (int)(context.localUtil.CToN( cgiGet( "CODREF_"+sGXsfl_275_idx+"Enabled"), ",", "."));
         edtRazonRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "RAZONREF_"+sGXsfl_275_idx+"Enabled"), ",", "."));
         /* Assign variables to their corresponding Global variables */
         dynTpoDocRef.Name = dynTpoDocRef_Internalname;
         dynTpoDocRef.CurrentValue = cgiGet( dynTpoDocRef_Internalname);
         // A non-numeric posted value is parsed by NumberUtil.Val and stored as a short.
         A61TpoDocRef = (short)(NumberUtil.Val( cgiGet( dynTpoDocRef_Internalname), "."));
         A62FolioRef = cgiGet( edtFolioRef_Internalname);
         // When VCDate returns 0 the date is rejected. A message is queued against this row's date
         // control, AnyError and wbErr are set, focus moves to the date box and the date becomes
         // DateTime.MinValue.
         if ( context.localUtil.VCDate( cgiGet( edtFchRef_Internalname), 2) == 0 )
         {
            GXCCtl = "FCHREF_" + sGXsfl_275_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFchRef_Internalname;
            wbErr = true;
            A63FchRef = DateTime.MinValue;
            n63FchRef = false;
         }
         else
         {
            A63FchRef = context.localUtil.CToD( cgiGet( edtFchRef_Internalname), 2);
            n63FchRef = false;
         }
         // Overrides the false set in both branches: the date's null flag is true whenever the
         // date is MinValue, which covers both a rejected date and the MinValue that follows a
         // failed check.
         n63FchRef = ((DateTime.MinValue==A63FchRef) ? true : false);
         /* Assign variables to their corresponding Global variables */
         cmbCodRef.Name = cmbCodRef_Internalname;
         cmbCodRef.CurrentValue = cgiGet( cmbCodRef_Internalname);
         A64CodRef = (short)(NumberUtil.Val( cgiGet( cmbCodRef_Internalname), "."));
         n64CodRef = false;
         A65RazonRef = cgiGet( edtRazonRef_Internalname);
         n65RazonRef = false;
         // The reason counts as null when it is empty after right-trimming, so a value of only
         // spaces is flagged null.
         n65RazonRef = (String.IsNullOrEmpty(StringUtil.RTrim( A65RazonRef)) ? true : false);
         GXCCtl = "Z61TpoDocRef_" + sGXsfl_275_idx;
         Z61TpoDocRef = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z62FolioRef_" + sGXsfl_275_idx;
         Z62FolioRef = cgiGet( GXCCtl);
         GXCCtl = "Z63FchRef_" + sGXsfl_275_idx;
         // Old date parsed with format 0, matching the DToC format used when it was written.
         Z63FchRef = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         // The null flag is recomputed from the current date A63FchRef, not from the old date just
         // read.
         n63FchRef = (DateTime.MinValue==A63FchRef) ? true : false;
         GXCCtl = "Z64CodRef_" + sGXsfl_275_idx;
         Z64CodRef = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z65RazonRef_" + sGXsfl_275_idx;
         Z65RazonRef = cgiGet( GXCCtl);
         n65RazonRef = (String.IsNullOrEmpty(StringUtil.RTrim( A65RazonRef)) ? true : false);
         GXCCtl = "nRcdDeleted_25_" + sGXsfl_275_idx;
         // Record flags come back as shorts; nIsMod_25 is 1 for any row the client marked through
         // the onchange markup.
         nRcdDeleted_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_25_" + sGXsfl_275_idx;
         nRcdExists_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_25_" + sGXsfl_275_idx;
         nIsMod_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Runs with this row's suffix after all of the row's values are loaded.
         CheckSecurityRow13275( sGXsfl_275_idx) ;
      }

      /// <summary>
      /// Called once per sent row. It sets GXKey by decrypting the GX_SESSION_ID cookie with the
      /// server key.
      /// </summary>
      protected void sendsecurityrow_27525( )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Sets GXKey in the same way as sendsecurityrow_27525 and does not read sGXChecksfl_idx.
      /// </summary>
      protected void CheckSecurityRow13275( String sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Snapshots the current enabled states of four controls into the def* fields. Later changes
      /// to those controls do not alter the saved values.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtNmbItem_Enabled = edtNmbItem_Enabled;
         defedtNmbOrden_Enabled = edtNmbOrden_Enabled;
         defedtFolioRef_Enabled = edtFolioRef_Enabled;
         defdynTpoDocRef_Enabled = dynTpoDocRef.Enabled;
      }

   }

}
