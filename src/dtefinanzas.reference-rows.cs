/*
 * Writes and reads back the rows of two grids on this web form. One is an item grid (169), whose
 * rows carry a keyed hash over their name, description, quantity, price and amount values. The
 * other is a reference grid (217) with editable cells for document type, folio, date, code and
 * reason. AddRow1525 advances the row counter, builds the per-row control names and calls
 * SendRow1525, which emits the cells plus hidden fields holding old values, row-state flags and
 * enable flags. On postback ReadRow1525 advances the same counter, reads those names back,
 * validates them and refills the shared A/Z/n fields, which only ever hold the current row.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System.Web;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mail;
using System.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Builds a property set from a salt and the item row's formatted values. It encrypts a hash
      /// of that set with a key derived from the GX_SESSION_ID cookie and the server key. The
      /// result goes into the hidden field hsh_169_&lt;row&gt; so the postback can be checked
      /// against it.
      /// </summary>
      protected void sendsecurityrow_16968( )
      {
         /* Send secure token */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt joins the row suffix and the form name, so a hash is only valid for this row
         // position on this form, even if another row holds the same values.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_169_"+sGXsfl_169_idx+"DTEFinanzas");
         forbiddenHiddens.Add("NmbItem", StringUtil.RTrim( context.localUtil.Format( A48NmbItem, "")));
         forbiddenHiddens.Add("DscItem", StringUtil.RTrim( context.localUtil.Format( A49DscItem, "")));
         // These format pictures must stay identical to the ones in CheckSecurityRow15169, because
         // the hash covers the formatted text and any difference makes every check fail.
         forbiddenHiddens.Add("QtyItem", context.localUtil.Format( (decimal)(A51QtyItem), "ZZZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("PrcItem", context.localUtil.Format( (decimal)(A53PrcItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
         forbiddenHiddens.Add("MontoItem", context.localUtil.Format( (decimal)(A56MontoItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_169_"+sGXsfl_169_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("dtefinanzas:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Recomputes the item-row hash from the current field values, using the same salt scheme and
      /// formats as sendsecurityrow_16968, and compares it with the posted hsh_169_&lt;suffix&gt;
      /// field. The argument is the posted row suffix, for example "0003".
      /// </summary>
      protected void CheckSecurityRow15169( string sGXChecksfl_idx )
      {
         /* Check secure token */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_169_"+sGXChecksfl_idx+"DTEFinanzas");
         forbiddenHiddens.Add("NmbItem", StringUtil.RTrim( context.localUtil.Format( A48NmbItem, "")));
         forbiddenHiddens.Add("DscItem", StringUtil.RTrim( context.localUtil.Format( A49DscItem, "")));
         forbiddenHiddens.Add("QtyItem", context.localUtil.Format( (decimal)(A51QtyItem), "ZZZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("PrcItem", context.localUtil.Format( (decimal)(A53PrcItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
         forbiddenHiddens.Add("MontoItem", context.localUtil.Format( (decimal)(A56MontoItem), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
         // The hash posted for this row is read back from the field that sendsecurityrow_16968
         // wrote.
         hsh = cgiGet( "hsh"+"_169_"+sGXChecksfl_idx);
         // Simplified, the row fails when (the order and item keys equal their old Z values, or
         // nRcdExists_68 is 1) and the hash does not match. A row whose keys changed and that is
         // not flagged as existing skips the hash comparison.
         if ( ! ( ! ( ( A584NmbOrden == Z584NmbOrden ) && ( StringUtil.StrCmp(A48NmbItem, Z48NmbItem) == 0 ) || ( nRcdExists_68 == 1 ) ) || GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            // On failure the response becomes a 403 page, and both GxWebError and AnyError are set
            // so later processing can see that the request was rejected.
            GXUtil.WriteLogError("dtefinanzas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString() ;
            context.HttpContext.Response.StatusCode = 403 ;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            AnyError = 1 ;
         }
      }

      /// <summary>
      /// Builds the internal names of the five reference-grid cells for the current row by
      /// appending sGXsfl_217_idx, for example "FOLIOREF_0003". SendRow1525 and ReadRow1525 both
      /// depend on these names matching.
      /// </summary>
      protected void SubsflControlProps_21725( )
      {
         edtTpoDocRef_Internalname = "TPODOCREF_"+sGXsfl_217_idx ;
         edtFolioRef_Internalname = "FOLIOREF_"+sGXsfl_217_idx ;
         edtFchRef_Internalname = "FCHREF_"+sGXsfl_217_idx ;
         cmbCodRef_Internalname = "CODREF_"+sGXsfl_217_idx ;
         edtRazonRef_Internalname = "RAZONREF_"+sGXsfl_217_idx ;
      }

      /// <summary>
      /// Does the same as SubsflControlProps_21725 but takes the suffix from sGXsfl_217_fel_idx
      /// instead of the main row counter.
      /// </summary>
      protected void SubsflControlProps_fel_21725( )
      {
         edtTpoDocRef_Internalname = "TPODOCREF_"+sGXsfl_217_fel_idx ;
         edtFolioRef_Internalname = "FOLIOREF_"+sGXsfl_217_fel_idx ;
         edtFchRef_Internalname = "FCHREF_"+sGXsfl_217_fel_idx ;
         cmbCodRef_Internalname = "CODREF_"+sGXsfl_217_fel_idx ;
         edtRazonRef_Internalname = "RAZONREF_"+sGXsfl_217_fel_idx ;
      }

      /// <summary>
      /// Adds one reference-grid row. The counter has to be advanced and the names rebuilt before
      /// SendRow1525 runs, because SendRow1525 reads them.
      /// </summary>
      protected void AddRow1525( )
      {
         nGXsfl_217_idx = (short)(nGXsfl_217_idx+1);
         // Turns the counter into a four-character zero-padded suffix. For example, 7 gives
         // LTrimStr "7", which PadL turns into "0007".
         sGXsfl_217_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_217_idx), 4, 0), 4, "0");
         SubsflControlProps_21725( ) ;
         SendRow1525( ) ;
      }

      /// <summary>
      /// Renders the current reference row from the A61–A65 fields. It then writes hidden fields
      /// with the old Z values, the row-state flags, a few form variables and each cell's enabled
      /// state, and adds the row to the grid container.
      /// </summary>
      protected void SendRow1525( )
      {
         Griddtesii_referenciaRow = GXWebRow.GetNew(context);
         // The row's style depends on Backcolorstyle. With 0 the style stays unset; 1 uses the
         // grid's Allbackcolor; 2 uses 0xFFFFFF; 3 alternates by row index. A "Odd", "Uniform" or
         // "Even" suffix is added to the class only when the class is not blank.
         if ( subGriddtesii_referencia_Backcolorstyle == 0 )
         {
            subGriddtesii_referencia_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
            {
               subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
            }
         }
         else if ( subGriddtesii_referencia_Backcolorstyle == 1 )
         {
            subGriddtesii_referencia_Backstyle = 0;
            subGriddtesii_referencia_Backcolor = subGriddtesii_referencia_Allbackcolor;
            if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
            {
               subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Uniform";
            }
         }
         else if ( subGriddtesii_referencia_Backcolorstyle == 2 )
         {
            subGriddtesii_referencia_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
            {
               subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
            }
            subGriddtesii_referencia_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGriddtesii_referencia_Backcolorstyle == 3 )
         {
            subGriddtesii_referencia_Backstyle = 1;
            // In style 3, row index 2 is even, so it gets 0x000000 and class <Class>Even. Row 3
            // gets 0xFFFFFF and <Class>Odd.
            if ( ( nGXsfl_217_idx % 2 ) == 0 )
            {
               subGriddtesii_referencia_Backcolor = (int)(0x000000);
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
         // On change, the client script sets this row's nIsMod_25_<row> hidden field to 1, which
         // ReadRow1525 reads back as nIsMod_25.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_217_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 218,'',false,'"+sGXsfl_217_idx+"',217)\"";
         ROClassString = "Attribute";
         // The value is written with 3 digits and picture ZZ9, matching the 0–999 range that
         // ReadRow1525 accepts for this cell.
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtTpoDocRef_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A61TpoDocRef), "ZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags + " onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,218);\"",(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtTpoDocRef_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtTpoDocRef_Enabled,(short)1,(String)"text",(String)"1",(short)68,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)217,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_217_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 219,'',false,'"+sGXsfl_217_idx+"',217)\"";
         ROClassString = "Attribute";
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolioRef_Internalname,StringUtil.RTrim( A62FolioRef),(String)"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,219);\"",(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtFolioRef_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtFolioRef_Enabled,(short)1,(String)"text",(String)"",(short)110,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)217,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_217_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 220,'',false,'"+sGXsfl_217_idx+"',217)\"";
         ROClassString = "Attribute";
         // The date is shown with picture 99/99/9999, and the client validates it as a
         // 10-character DMY date before the change event fires.
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFchRef_Internalname,context.localUtil.Format(A63FchRef, "99/99/9999"),context.localUtil.Format( A63FchRef, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,220);\"",(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtFchRef_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtFchRef_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)217,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_217_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 221,'',false,'"+sGXsfl_217_idx+"',217)\"";
         /* ComboBox */
         if ( ( cmbCodRef.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CODREF_" + sGXsfl_217_idx ;
            cmbCodRef.Name = GXCCtl ;
            cmbCodRef.WebTags = "" ;
            cmbCodRef.addItem("1", "Anula Documento", 0);
            cmbCodRef.addItem("2", "Corrige Texto", 0);
            cmbCodRef.addItem("3", "Corrige Monto", 0);
            cmbCodRef.addItem("0", "Sin Info", 0);
            if ( cmbCodRef.ItemCount > 0 )
            {
               A64CodRef = (short)(NumberUtil.Val( cmbCodRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0))), "."));
               n64CodRef = false;
            }
         }
         Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCodRef,(String)cmbCodRef_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0)),(short)1,(String)cmbCodRef_Jsonclick,(short)0,(String)"'"+""+"'"+",false"+",'"+""+"'","int","",(short)-1,(int)cmbCodRef.Enabled,(short)0,(short)0,(short)113,(String)"px",(short)0,(String)"px",(String)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";"),(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,221);\"",(String)"",(bool)true,(short)1});
         // The combo's current value is set from A64CodRef as a one-digit string, and its value
         // list is sent to the client.
         cmbCodRef.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0));
         AssignProp("", false, cmbCodRef_Internalname, "Values", cmbCodRef.ToJavascriptSource(), !bGXsfl_217_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_217_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 222,'',false,'"+sGXsfl_217_idx+"',217)\"";
         ROClassString = "Attribute";
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRazonRef_Internalname,StringUtil.RTrim( A65RazonRef),(String)"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,222);\"",(String)"'"+""+"'"+",false"+",'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtRazonRef_Jsonclick,(short)0,(String)"Attribute",(String)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:" + context.BuildHTMLColor( subGriddtesii_referencia_Backcolor) + ";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtRazonRef_Enabled,(short)0,(String)"text",(String)"",(short)410,(String)"px",(short)17,(String)"px",(short)90,(short)0,(short)0,(short)217,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         // The hidden fields written between this call and the matching null call at the end are
         // emitted while this row is set as the one being sent.
         context.httpAjaxContext.ajax_sending_grid_row(Griddtesii_referenciaRow);
         // Old values are written per row so that ReadRow1525 can restore Z61–Z65 and compare them
         // with what the user posted.
         send_integrity_lvl_hashes1525( ) ;
         GXCCtl = "Z61TpoDocRef_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", "")));
         GXCCtl = "Z62FolioRef_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z62FolioRef));
         GXCCtl = "Z63FchRef_" + sGXsfl_217_idx ;
         // The old date is written with date format 0, the same format ReadRow1525 uses to parse
         // Z63FchRef.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z63FchRef, 0, "/"));
         GXCCtl = "Z64CodRef_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", "")));
         GXCCtl = "Z65RazonRef_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z65RazonRef));
         // The deleted, exists and modified flags round-trip through these fields. ReadRow1525
         // restores nRcdDeleted_25, nRcdExists_25 and nIsMod_25 from them.
         GXCCtl = "nRcdDeleted_25_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_25_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", "")));
         GXCCtl = "nIsMod_25_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", "")));
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV18tbCountry));
         GXCCtl = "vTIPODTE_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
         GXCCtl = "vFOLIO_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7Folio), 10, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSRCROSS_" + sGXsfl_217_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV16usrCross));
         // Each cell's enabled state is posted back so ReadRow1525 can restore it before it reads
         // the values.
         GxWebStd.gx_hidden_field( context, "TPODOCREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpoDocRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FCHREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CODREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RAZONREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Griddtesii_referenciaContainer.AddRow(Griddtesii_referenciaRow);
         // This runs after the row is added and uses the same row suffix.
         sendsecurityrow_21725( ) ;
      }

      /// <summary>
      /// Reads one reference row from the postback. It advances the same counter AddRow1525 used,
      /// so the suffix for the nth row read equals the suffix of the nth row sent. The rows
      /// therefore have to be read in the order they were rendered.
      /// </summary>
      protected void ReadRow1525( )
      {
         nGXsfl_217_idx = (short)(nGXsfl_217_idx+1);
         sGXsfl_217_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_217_idx), 4, 0), 4, "0");
         SubsflControlProps_21725( ) ;
         edtTpoDocRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "TPODOCREF_"+sGXsfl_217_idx+"Enabled"), ",", "."));
         edtFolioRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "FOLIOREF_"+sGXsfl_217_idx+"Enabled"), ",", "."));
         edtFchRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "FCHREF_"+sGXsfl_217_idx+"Enabled"), ",", "."));
         cmbCodRef.Enabled = (int)(context.localUtil.CToN( cgiGet( "CODREF_"+sGXsfl_217_idx+"Enabled"), ",", "."));
         edtRazonRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "RAZONREF_"+sGXsfl_217_idx+"Enabled"), ",", "."));
         // The type must parse to a number from 0 to 999. Outside that range, for example "1000",
         // an error is queued on the cell, focus moves there and A61TpoDocRef becomes 0. The value
         // "33" is stored as 33.
         if ( ( context.localUtil.CToN( cgiGet( edtTpoDocRef_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTpoDocRef_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
         {
            GXCCtl = "TPODOCREF_" + sGXsfl_217_idx ;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtTpoDocRef_Internalname;
            wbErr = true;
            A61TpoDocRef = 0;
         }
         else
         {
            A61TpoDocRef = (short)(context.localUtil.CToN( cgiGet( edtTpoDocRef_Internalname), ",", "."));
         }
         A62FolioRef = cgiGet( edtFolioRef_Internalname);
         // A VCDate result of 0 means the posted text is not a valid date in format 2. In that
         // case an error is queued and the date is set to DateTime.MinValue.
         if ( context.localUtil.VCDate( cgiGet( edtFchRef_Internalname), 2) == 0 )
         {
            GXCCtl = "FCHREF_" + sGXsfl_217_idx ;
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
         // A date equal to DateTime.MinValue, whether from invalid input or a blank cell, marks
         // the field as null.
         n63FchRef = (bool)(((DateTime.MinValue==A63FchRef) ? true : false));
         cmbCodRef.Name = cmbCodRef_Internalname;
         cmbCodRef.CurrentValue = cgiGet( cmbCodRef_Internalname);
         // The code comes from the posted combo value, parsed with "." as the decimal point.
         A64CodRef = (short)(NumberUtil.Val( cgiGet( cmbCodRef_Internalname), "."));
         n64CodRef = false;
         A65RazonRef = cgiGet( edtRazonRef_Internalname);
         n65RazonRef = false;
         // The reason counts as null when it is empty after trailing spaces are trimmed.
         n65RazonRef = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A65RazonRef))) ? true : false));
         // Old values come from the Z hidden fields that SendRow1525 wrote for the same suffix.
         // They are what the current A values are compared against.
         GXCCtl = "Z61TpoDocRef_" + sGXsfl_217_idx ;
         Z61TpoDocRef = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z62FolioRef_" + sGXsfl_217_idx ;
         Z62FolioRef = cgiGet( GXCCtl);
         GXCCtl = "Z63FchRef_" + sGXsfl_217_idx ;
         // The old date is parsed with format 0, matching the DToC call that wrote it, while the
         // edited date uses format 2.
         Z63FchRef = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         n63FchRef = (bool)(((DateTime.MinValue==A63FchRef) ? true : false));
         GXCCtl = "Z64CodRef_" + sGXsfl_217_idx ;
         Z64CodRef = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z65RazonRef_" + sGXsfl_217_idx ;
         Z65RazonRef = cgiGet( GXCCtl);
         n65RazonRef = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A65RazonRef))) ? true : false));
         // The row-state flags written by SendRow1525 are restored here. nIsMod_25 is 1 when the
         // client change script fired for this row.
         GXCCtl = "nRcdDeleted_25_" + sGXsfl_217_idx ;
         nRcdDeleted_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_25_" + sGXsfl_217_idx ;
         nRcdExists_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_25_" + sGXsfl_217_idx ;
         nIsMod_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The check runs only after every value and flag of the row has been read, and it uses
         // the same suffix.
         CheckSecurityRow15217( sGXsfl_217_idx) ;
      }

      /// <summary>
      /// For the reference grid, this only derives the session key from the cookie and the server
      /// key. No per-row hash field is written here.
      /// </summary>
      protected void sendsecurityrow_21725( )
      {
         /* Send secure token */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Derives the session key in the same way for the posted reference row. No hash comparison
      /// is made here.
      /// </summary>
      protected void CheckSecurityRow15217( string sGXChecksfl_idx )
      {
         /* Check secure token */
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

   }

}
