using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class dtenotacredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      private short Z61TpoDocRef ;
      private short Z64CodRef ;
      private short nRcdDeleted_25 ;
      private short nRcdExists_25 ;
      private short nIsMod_25 ;
      private short GxWebError ;
      private short AV8TipoDte ;
      private short AnyError ;
      private short A61TpoDocRef ;
      private short A64CodRef ;
      private short subGriddtesii_referencia_Backcolorstyle ;
      private short subGriddtesii_referencia_Backstyle ;
      private int edtNmbOrden_Enabled ;
      private int edtNmbItem_Enabled ;
      private int edtFolioRef_Enabled ;
      private int edtFchRef_Enabled ;
      private int edtRazonRef_Enabled ;
      private int subGriddtesii_referencia_Backcolor ;
      private int subGriddtesii_referencia_Allbackcolor ;
      private int defedtNmbItem_Enabled ;
      private int defedtNmbOrden_Enabled ;
      private int defedtFolioRef_Enabled ;
      private int defcmbTpoDocRef_Enabled ;
      private string Z62FolioRef ;
      private string Z65RazonRef ;
      private string Gx_mode ;
      private string AV16usrCross ;
      private string AV17usrDealer ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string cmbTpoDocRef_Internalname ;
      private string GXCCtl ;
      private string edtFolioRef_Internalname ;
      private string A62FolioRef ;
      private string edtFchRef_Internalname ;
      private string cmbCodRef_Internalname ;
      private string edtRazonRef_Internalname ;
      private string A65RazonRef ;
      private string ROClassString ;
      private string subGriddtesii_referencia_Class ;
      private string subGriddtesii_referencia_Linesclass ;
      private string cmbTpoDocRef_Jsonclick ;
      private string edtFolioRef_Jsonclick ;
      private string edtFchRef_Jsonclick ;
      private string cmbCodRef_Jsonclick ;
      private string edtRazonRef_Jsonclick ;
      private DateTime Z63FchRef ;
      private DateTime A63FchRef ;
      private bool wbErr ;
      private bool n63FchRef ;
      private bool n64CodRef ;
      private bool n65RazonRef ;
      private GXWebGrid Griddtesii_referenciaContainer ;
      private GXWebRow Griddtesii_referenciaRow ;
      private GXCombobox cmbTpoDocRef ;
      private GXCombobox cmbCodRef ;
      private int nGXsfl_269_idx=1 ;
      private string sGXsfl_269_idx="0001" ;
      private bool bGXsfl_269_Refreshing=false ;
      /// <summary>
      /// Renders one row of the reference grid at the current index sGXsfl_269_idx. Every per-row
      /// control and hidden field name gets that four-digit suffix, so ReadRow0O25 can find the
      /// same names on postback.
      /// </summary>
      protected void SendRow0O25( )
      {
         Griddtesii_referenciaRow = GXWebRow.GetNew(context);
         // Style 0 uses no back color and only the "Odd" class. Style 1 gives one uniform color
         // for all rows. Style 2 uses white with the "Odd" class. Style 3 alternates by row index.
         if ( subGriddtesii_referencia_Backcolorstyle == 0 )
         {
            subGriddtesii_referencia_Backstyle = 0;
            // The line class is changed only when a base class is set. Otherwise the previous
            // Linesclass value stays.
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
            // Alternation follows nGXsfl_269_idx. For example, row 2 gets back color 0 and the
            // "Even" class, while row 3 gets 0xFFFFFF and "Odd".
            if ( ( nGXsfl_269_idx % 2 == 0 ) )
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
         // Any change in this cell sets the hidden nIsMod_25 field of this row to 1. That lets the
         // posted row be recognised as modified. The same tag is repeated for each editable cell.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 270,'',false,'" + sGXsfl_269_idx + "',269)\"";
         GXCCtl = "TPODOCREF_" + sGXsfl_269_idx;
         cmbTpoDocRef.Name = GXCCtl;
         cmbTpoDocRef.WebTags = "";
         // The "(Ninguno)" entry with value 0 is added on every row render. A61TpoDocRef is then
         // coerced to a value the combo accepts before it is drawn.
         cmbTpoDocRef.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "(Ninguno)", 0);
         if ( cmbTpoDocRef.ItemCount > 0 )
         {
            A61TpoDocRef = (short)(NumberUtil.Val( cmbTpoDocRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0))), "."));
         }
         /* Subfile cell */
         Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbTpoDocRef,(string)cmbTpoDocRef_Internalname,(string)StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0)),(short)1,(string)cmbTpoDocRef_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,(int)cmbTpoDocRef.Enabled,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)"Attribute",(string)"",(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,270);\"",(string)"",(bool)true,(short)1});
         cmbTpoDocRef.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0));
         AssignProp("", false, cmbTpoDocRef_Internalname, "Values", cmbTpoDocRef.ToJavascriptSource(), !bGXsfl_269_Refreshing);
         ROClassString = "Attribute";
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 271,'',false,'" + sGXsfl_269_idx + "',269)\"";
         /* Subfile cell */
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtFolioRef_Internalname,(string)StringUtil.RTrim( A62FolioRef),(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,271);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtFolioRef_Jsonclick,(short)0,(string)"Attribute",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtFolioRef_Enabled,(short)1,(string)"text",(string)"",(short)110,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)269,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 272,'',false,'" + sGXsfl_269_idx + "',269)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtFchRef_Internalname,context.localUtil.Format(A63FchRef, "99/99/9999"),context.localUtil.Format( A63FchRef, "99/99/9999"),(string)TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,272);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtFchRef_Jsonclick,(short)0,(string)"Attribute",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtFchRef_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)269,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 273,'',false,'" + sGXsfl_269_idx + "',269)\"";
         // Reason codes are loaded only when the list is still empty and the request is an Ajax
         // call. The list is shared by all rows, so it is filled at most once.
         if ( ( cmbCodRef.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CODREF_" + sGXsfl_269_idx;
            cmbCodRef.Name = GXCCtl;
            cmbCodRef.WebTags = "";
            cmbCodRef.addItem("1", "Anula Documento", 0);
            cmbCodRef.addItem("2", "Corrige Texto", 0);
            cmbCodRef.addItem("3", "Corrige Monto", 0);
            cmbCodRef.addItem("0", "Sin Info", 0);
            if ( cmbCodRef.ItemCount > 0 )
            {
               // Coerces the current reason code to one of the loaded values and marks it
               // non-null.
               A64CodRef = (short)(NumberUtil.Val( cmbCodRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0))), "."));
               n64CodRef = false;
            }
         }
         /* ComboBox */
         Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCodRef,(string)cmbCodRef_Internalname,(string)StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0)),(short)1,(string)cmbCodRef_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,(int)cmbCodRef.Enabled,(short)0,(short)0,(short)113,(string)"px",(short)0,(string)"px",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)"Attribute",(string)"",(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,273);\"",(string)"",(bool)true,(short)1});
         cmbCodRef.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0));
         AssignProp("", false, cmbCodRef_Internalname, "Values", cmbCodRef.ToJavascriptSource(), !bGXsfl_269_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 274,'',false,'" + sGXsfl_269_idx + "',269)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtRazonRef_Internalname,(string)StringUtil.RTrim( A65RazonRef),(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,274);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtRazonRef_Jsonclick,(short)0,(string)"Attribute",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtRazonRef_Enabled,(short)0,(string)"text",(string)"",(short)410,(string)"px",(short)17,(string)"px",(short)90,(short)0,(short)0,(short)269,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         // Hidden fields written between this call and the null call below are attached to this
         // grid row in Ajax responses.
         context.httpAjaxContext.ajax_sending_grid_row(Griddtesii_referenciaRow);
         send_integrity_lvl_hashes0O25( ) ;
         // Original values are kept in hidden fields under the Z… names so that ReadRow0O25 can
         // read them back. The names and number formats here must stay in step with the reads
         // there.
         GXCCtl = "Z61TpoDocRef_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", "")));
         GXCCtl = "Z62FolioRef_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z62FolioRef));
         GXCCtl = "Z63FchRef_" + sGXsfl_269_idx;
         // The date is written with format 0 and "/" separators, which the CToD(…, 0) read relies
         // on.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z63FchRef, 0, "/"));
         GXCCtl = "Z64CodRef_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", "")));
         GXCCtl = "Z65RazonRef_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z65RazonRef));
         GXCCtl = "nRcdDeleted_25_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_25_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", "")));
         GXCCtl = "nIsMod_25_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", "")));
         // Page-level variables are repeated per row, so each posted row carries its own copy.
         GXCCtl = "vTIPODTE_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSRCROSS_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV16usrCross));
         GXCCtl = "vUSRDEALER_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV17usrDealer));
         // Enabled states use "." here but are read with CToN(…, ",", "."). The values are whole
         // numbers, so no separator appears.
         GxWebStd.gx_hidden_field( context, "TPODOCREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTpoDocRef.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FCHREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CODREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RAZONREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all of its cells and hidden fields have
         // been emitted.
         Griddtesii_referenciaContainer.AddRow(Griddtesii_referenciaRow);
         sendsecurityrow_26925( ) ;
      }

      /// <summary>
      /// Reads back one posted row. The index is advanced first, so the caller must leave
      /// nGXsfl_269_idx one below the row to read. Each row's controls, enabled flags and original
      /// values are then fetched under that row's suffix.
      /// </summary>
      protected void ReadRow0O25( )
      {
         // The increment comes before the suffix and internal names are rebuilt, so every cgiGet
         // below reads the new row.
         nGXsfl_269_idx = (int)(nGXsfl_269_idx+1);
         // The suffix is padded to four digits with zeros, for example 7 becomes "0007". It must
         // match the suffix SendRow0O25 used when the row was drawn.
         sGXsfl_269_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_269_idx), 4, 0), 4, "0");
         // Rebuilds the internal control names for this suffix. The reads below depend on these
         // names, so this call must come before them.
         SubsflControlProps_26925( ) ;
         // Restores the per-row enabled state that SendRow0O25 wrote to hidden fields. Without it,
         // the enabled state sent for this row is not restored on postback.
         cmbTpoDocRef.Enabled = (int)(context.localUtil.CToN( cgiGet( "TPODOCREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         edtFolioRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "FOLIOREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         edtFchRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "FCHREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         cmbCodRef.Enabled = (int)(context.localUtil.CToN( cgiGet( "CODREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         edtRazonRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "RAZONREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         cmbTpoDocRef.Name = cmbTpoDocRef_Internalname ;
         cmbTpoDocRef.CurrentValue = cgiGet( cmbTpoDocRef_Internalname);
         A61TpoDocRef = (short)(NumberUtil.Val( cgiGet( cmbTpoDocRef_Internalname), "."));
         A62FolioRef = cgiGet( edtFolioRef_Internalname);
         // A date that fails validation is reported against this row's FCHREF control and raises
         // AnyError. It still leaves A63FchRef as DateTime.MinValue, so reading continues for the
         // rest of the row.
         if ( context.localUtil.VCDate( cgiGet( edtFchRef_Internalname), 2) == 0 )
         {
            GXCCtl = "FCHREF_" + sGXsfl_269_idx;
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
         // DateTime.MinValue stands for "no date". A failed or empty date therefore ends up
         // flagged as null, whatever the branch above set.
         n63FchRef = ((DateTime.MinValue==A63FchRef) ? true : false);
         cmbCodRef.Name = cmbCodRef_Internalname ;
         cmbCodRef.CurrentValue = cgiGet( cmbCodRef_Internalname);
         A64CodRef = (short)(NumberUtil.Val( cgiGet( cmbCodRef_Internalname), "."));
         n64CodRef = false;
         A65RazonRef = cgiGet( edtRazonRef_Internalname);
         n65RazonRef = false;
         // A reason that is empty or only trailing blanks is flagged as null.
         n65RazonRef = (String.IsNullOrEmpty(StringUtil.RTrim( A65RazonRef)) ? true : false);
         GXCCtl = "Z61TpoDocRef_" + sGXsfl_269_idx;
         Z61TpoDocRef = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z62FolioRef_" + sGXsfl_269_idx;
         Z62FolioRef = cgiGet( GXCCtl);
         GXCCtl = "Z63FchRef_" + sGXsfl_269_idx;
         // Format 0 matches the DToC(…, 0, "/") used when the original date was written. The
         // posted field date above is parsed with format 2, so the two parses differ on purpose.
         Z63FchRef = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         // Repeats the null check on the current date, not on the original Z63FchRef.
         n63FchRef = ((DateTime.MinValue==A63FchRef) ? true : false);
         GXCCtl = "Z64CodRef_" + sGXsfl_269_idx;
         Z64CodRef = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z65RazonRef_" + sGXsfl_269_idx;
         Z65RazonRef = cgiGet( GXCCtl);
         n65RazonRef = (String.IsNullOrEmpty(StringUtil.RTrim( A65RazonRef)) ? true : false);
         // Row state flags round-trip through hidden fields: deleted, exists and modified. They
         // are read with the same "," decimal separator used when they were written.
         GXCCtl = "nRcdDeleted_25_" + sGXsfl_269_idx;
         nRcdDeleted_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_25_" + sGXsfl_269_idx;
         nRcdExists_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_25_" + sGXsfl_269_idx;
         nIsMod_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         CheckSecurityRow0O269( sGXsfl_269_idx) ;
         if ( GxWebError != 0 )
         {
         }
      }

      protected void sendsecurityrow_26925( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void CheckSecurityRow0O269( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Keeps the design-time enabled states, so they can be reapplied after rows change them.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtNmbItem_Enabled = edtNmbItem_Enabled;
         defedtNmbOrden_Enabled = edtNmbOrden_Enabled;
         defedtFolioRef_Enabled = edtFolioRef_Enabled;
         defcmbTpoDocRef_Enabled = cmbTpoDocRef.Enabled;
      }

   }

}
