/*
 * Maintains the file-parameter rows of table ERPParametrosArchivos as a grid inside a web
 * transaction page. Each row is keyed by country, parameter code and line number, and carries a
 * file name, an extension and a method. Insert, update and delete run a chain of checks and hooks
 * that share the AnyError flag, and each stage runs only while AnyError is still 0. SendRow writes
 * each grid row together with hidden fields for its old values and state flags, and ReadRow reads
 * those same fields back on postback. Row control names carry a four-digit zero-padded suffix, so
 * rows must be read in the order they were sent.
 */
using System;
using System.Drawing.Printing;
using System.Security;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public partial class erpparametrossmsg : GXDataArea, System.Web.SessionState.IRequiresSessionState{
      /// <summary>
      /// Inserts the current row. Validation and the extended-table check come first. If the
      /// concurrency check fails, the row is reloaded instead of being written. The extended-table
      /// cursors are closed on every path, including error paths.
      /// </summary>
      protected void Insert0N27( )
      {
         this.BeforeValidate0N27( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0N27( ) ;
         }
         if ( AnyError == 0 )
         {
            this.ZM0N27( 0) ;
            this.CheckOptimisticConcurrency0N27( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0N27( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert0N27( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 16 takes the key values followed by each nullable column, and every
                     // column is preceded by its n-flag. A true flag makes the column be written
                     // as null; ReadRow sets the flag when the trimmed text is empty.
                     pr_default.execute(16, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea, n187ParNombreArchivo, A187ParNombreArchivo, n189ParExtensionArchivo, A189ParExtensionArchivo, n190ParMetodo, A190ParMetodo});
                     pr_default.close(16);
                     // Marks the table as changed in the smart cache right after the write, before
                     // the status is checked. The cache is therefore invalidated even when the
                     // insert fails.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
                     // The code treats status 1 as a duplicate primary key, reports it with the
                     // DuplicatePrimaryKey tag and stops further steps through AnyError.
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when CheckOptimisticConcurrency0N27 set AnyError. The stored row is
               // loaded again so the user sees the current data.
               this.Load0N27( ) ;
            }
            this.EndLevel0N27( ) ;
         }
         this.CloseExtendedTableCursors0N27( ) ;
      }

      /// <summary>
      /// Updates the current row, but only when the row is flagged modified or dirty. The client
      /// sets the nIsMod_27 flag when any cell changes, so an untouched row is never written. The
      /// cursors are still closed even when nothing is written.
      /// </summary>
      protected void Update0N27( )
      {
         this.BeforeValidate0N27( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0N27( ) ;
         }
         if ( ( nIsMod_27 != 0 ) || ( nIsDirty_27 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               this.CheckOptimisticConcurrency0N27( ) ;
               if ( AnyError == 0 )
               {
                  this.AfterConfirm0N27( ) ;
                  if ( AnyError == 0 )
                  {
                     this.BeforeUpdate0N27( ) ;
                     if ( AnyError == 0 )
                     {
                        // Cursor 17 receives the nullable columns first and the three key columns
                        // last, which is the reverse of the insert cursor's order. Keep this order
                        // in step with the cursor definition.
                        pr_default.execute(17, new Object[] {n187ParNombreArchivo, A187ParNombreArchivo, n189ParExtensionArchivo, A189ParExtensionArchivo, n190ParMetodo, A190ParMetodo, A1tbCountry, A2ParCodigo, A188ParLinea});
                        pr_default.close(17);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
                        // The code treats status 103 as a locked record. It reports the lock, but
                        // execution still goes on to DeferredUpdate0N27 and then skips the reload
                        // because AnyError is set.
                        if ( (pr_default.getStatus(17) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosArchivos"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        this.DeferredUpdate0N27( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Rereads the row by its key after a successful update so that the
                              // in-memory values match what was stored.
                              this.getByPrimaryKey0N27( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               this.EndLevel0N27( ) ;
            }
         }
         this.CloseExtendedTableCursors0N27( ) ;
      }

      protected void DeferredUpdate0N27( )
      {
      }

      /// <summary>
      /// Deletes the current row by its three key columns. Mode is forced to DLT before anything
      /// else, because OnDeleteControls0N27 decides what to block by checking the mode.
      /// </summary>
      protected void Delete0N27( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate0N27( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0N27( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs the method-based restrictions before the hooks and the delete cursor. An XML
            // row sets AnyError here, and that stops the delete.
            this.OnDeleteControls0N27( ) ;
            this.AfterConfirm0N27( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0N27( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(18, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
                  pr_default.close(18);
                  // Marks the table changed in the smart cache right after cursor 18 runs, the
                  // same way the insert and update paths do.
                  dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Saves the current mode, runs EndLevel0N27 under DLT so that it closes cursor 0, and
         // then restores the saved mode. The client copy is refreshed through AssignAttri at each
         // step.
         sMode27 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel0N27( ) ;
         Gx_mode = sMode27;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Rejects rows whose method is XML. In update mode it is an error when the method changed
      /// from its previous value (O190ParMetodo) to a non-empty XML. In delete mode any row whose
      /// method is XML is rejected. The error is tied to the row's PARMETODO_&lt;suffix&gt; control
      /// and focus moves to that combo.
      /// </summary>
      protected void OnDeleteControls0N27( )
      {
         this.standaloneModal0N27( ) ;
         if ( AnyError == 0 )
         {
            // For example, with O190ParMetodo "PDF" and A190ParMetodo "XML" in update mode, all
            // three conditions hold and the change is rejected. If both values are "XML", the row
            // passes, because the value did not change.
            if ( (IsUpd() && (StringUtil.StrCmp(A190ParMetodo, O190ParMetodo) != 0 && StringUtil.StrCmp(A190ParMetodo, "") != 0)) && ( StringUtil.StrCmp(A190ParMetodo, "XML") == 0 ) )
            {
               GXCCtl = "PARMETODO_" + sGXsfl_169_idx;
               GX_msglist.addItem("No puede Modificar, solo formatos SMSG y PDF", 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = cmbParMetodo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            if ( ( StringUtil.StrCmp(A190ParMetodo, "XML") == 0 ) && IsDlt() )
            {
               GXCCtl = "PARMETODO_" + sGXsfl_169_idx;
               GX_msglist.addItem("No puede Eliminar, solo formatos SMSG y PDF", 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = cmbParMetodo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
      }

      /// <summary>
      /// Finishes one row operation. Cursor 0 is closed in every mode except insert. On error, the
      /// pending redirect location and the user-return flag are cleared so that the page stays
      /// where it is and shows the messages.
      /// </summary>
      protected void EndLevel0N27( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 19 over every line of the current country and parameter code, and loads the
      /// first line number. RcdFound27 is 1 when a row was read. The caller then calls ScanNext0N27
      /// while RcdFound27 stays 1, and finishes with ScanEnd0N27.
      /// </summary>
      public void ScanStart0N27( )
      {
         /* Using cursor T000N21 */
         pr_default.execute(19, new Object[] {A1tbCountry, A2ParCodigo});
         RcdFound27 = 0;
         // Status 101 is treated as no more rows, so RcdFound27 stays 0 and A188ParLinea keeps its
         // previous value.
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound27 = 1;
            A188ParLinea = T000N21_A188ParLinea[0];
         }
      }

      protected void ScanNext0N27( )
      {
         // Advances the same cursor that ScanStart0N27 opened. Calling it before ScanStart0N27 or
         // after ScanEnd0N27 reads a cursor that is not open.
         pr_default.readNext(19);
         RcdFound27 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound27 = 1;
            A188ParLinea = T000N21_A188ParLinea[0];
         }
      }

      protected void ScanEnd0N27( )
      {
         pr_default.close(19);
      }

      /// <summary>
      /// Empty hooks that are called at fixed points of the insert, update and delete chains. Code
      /// added to them can stop the write by setting AnyError, because every later step checks that
      /// flag.
      /// </summary>
      protected void AfterConfirm0N27( )
      {
      }

      protected void BeforeInsert0N27( )
      {
      }

      protected void BeforeUpdate0N27( )
      {
      }

      protected void BeforeDelete0N27( )
      {
      }

      protected void BeforeComplete0N27( )
      {
      }

      protected void BeforeValidate0N27( )
      {
      }

      /// <summary>
      /// Makes all four cells of the row read-only. SendRow0N27 sends these values to the client
      /// per row, and ReadRow0N27 reads them back.
      /// </summary>
      protected void DisableAttributes0N27( )
      {
         edtParLinea_Enabled = 0;
         ((GXWebControl)cmbParMetodo).Enabled = 0;
         edtParNombreArchivo_Enabled = 0;
         edtParExtensionArchivo_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes0N27( )
      {
      }

      protected void send_integrity_lvl_hashes0N11( )
      {
      }

      /// <summary>
      /// Binds the row controls to the current row suffix. For example, with sGXsfl_169_idx "0007"
      /// the line cell becomes PARLINEA_0007. This must run before a row is sent or read, so that
      /// the hidden field names match.
      /// </summary>
      protected void SubsflControlProps_16927( )
      {
         edtParLinea_Internalname = "PARLINEA_"+sGXsfl_169_idx;
         edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO_"+sGXsfl_169_idx;
         edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx;
         cmbParMetodo_Internalname = "PARMETODO_"+sGXsfl_169_idx;
      }

      /// <summary>
      /// Same binding as SubsflControlProps_16927, but it uses the separate sGXsfl_169_fel_idx
      /// suffix instead of the main row index.
      /// </summary>
      protected void SubsflControlProps_fel_16927( )
      {
         edtParLinea_Internalname = "PARLINEA_"+sGXsfl_169_fel_idx;
         edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO_"+sGXsfl_169_fel_idx;
         edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO_"+sGXsfl_169_fel_idx;
         cmbParMetodo_Internalname = "PARMETODO_"+sGXsfl_169_fel_idx;
      }

      /// <summary>
      /// Appends one grid row. It advances the row counter, rebuilds the suffix and control names,
      /// and then renders the row. For example, a counter at 11 becomes 12 and the suffix becomes
      /// "0012".
      /// </summary>
      protected void AddRow0N27( )
      {
         nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
         sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
         SubsflControlProps_16927( ) ;
         SendRow0N27( ) ;
      }

      /// <summary>
      /// Renders the current row values as grid cells plus hidden fields. The hidden fields hold
      /// the old (Z) values, the previous method (O190ParMetodo), the deleted, exists and modified
      /// flags, and each cell's enabled state. ReadRow0N27 expects exactly these field names back
      /// on postback.
      /// </summary>
      protected void SendRow0N27( )
      {
         Griderpparametros_archivosRow = GXWebRow.GetNew(context);
         // Picks the row style from Backcolorstyle: 0 gives no background, 1 uses the shared
         // color, 2 uses a fixed color, and 3 alternates by row parity. The line class is only set
         // when a base class name is present.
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
            subGriderpparametros_archivos_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGriderpparametros_archivos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 1;
            // In report style the parity of the row counter selects the class. Counter 4 gets the
            // Even suffix and its color, and counter 5 gets Odd and the other color.
            if ( ((int)((nGXsfl_169_idx) % (2))) == 0 )
            {
               subGriderpparametros_archivos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
               {
                  subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Even";
               }
            }
            else
            {
               subGriderpparametros_archivos_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
               {
                  subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
               }
            }
         }
         // The client-side change handler sets the hidden nIsMod_27_<suffix> field to 1.
         // Update0N27 relies on that flag to know which rows to write.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue(\'nIsMod_27_" + sGXsfl_169_idx + "\',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 170,\'\',false,\'" + sGXsfl_169_idx + "\',169)\"";
         ROClassString = "Attribute";
         // The line number cell accepts only digits and is shown with the ZZZ9 picture. Values
         // from 0 to 9999 fit, which matches the range check in ReadRow0N27.
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtParLinea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A188ParLinea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A188ParLinea), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,\'.\');;gx.evt.onchange(this, event)\""+"  onblur=\"gx.num.valid_integer( this,\'.\');;gx.evt.onblur(this,170);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtParLinea_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtParLinea_Enabled,(short)1,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue(\'nIsMod_27_" + sGXsfl_169_idx + "\',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 171,\'\',false,\'" + sGXsfl_169_idx + "\',169)\"";
         ROClassString = "Attribute";
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtParNombreArchivo_Internalname,StringUtil.RTrim( A187ParNombreArchivo),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,171);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtParNombreArchivo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtParNombreArchivo_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue(\'nIsMod_27_" + sGXsfl_169_idx + "\',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 172,\'\',false,\'" + sGXsfl_169_idx + "\',169)\"";
         ROClassString = "Attribute";
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(string)edtParExtensionArchivo_Internalname,StringUtil.RTrim( A189ParExtensionArchivo),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,172);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",edtParExtensionArchivo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtParExtensionArchivo_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)5,(short)0,(short)0,(short)169,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue(\'nIsMod_27_" + sGXsfl_169_idx + "\',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 173,\'\',false,\'" + sGXsfl_169_idx + "\',169)\"";
         // The method combo is filled with XML, SMSG and PDF only when it is empty and the call is
         // an Ajax call. The stored method is then replaced by a value the combo accepts.
         if ( ( ((GXWebListControl)cmbParMetodo).ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "PARMETODO_" + sGXsfl_169_idx;
            ((GXWebControl)cmbParMetodo).Name = GXCCtl;
            ((GXWebControl)cmbParMetodo).WebTags = "";
            ((GXWebListControl)cmbParMetodo).addItem("XML", "XML", 0);
            ((GXWebListControl)cmbParMetodo).addItem("SMSG", "SMSG", 0);
            ((GXWebListControl)cmbParMetodo).addItem("PDF", "PDF", 0);
            if ( ((GXWebListControl)cmbParMetodo).ItemCount > 0 )
            {
               A190ParMetodo = ((GXWebListControl)cmbParMetodo).getValidValue(A190ParMetodo);
               n190ParMetodo = false;
            }
         }
         Griderpparametros_archivosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbParMetodo,(string)cmbParMetodo_Internalname,StringUtil.RTrim( A190ParMetodo),(short)1,(string)cmbParMetodo_Jsonclick,(short)0,(string)"'',false,''",(string)"char",(string)"",(short)-1,cmbParMetodo.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,173);\"",(string)"",(bool)true,(short)1});
         cmbParMetodo.CurrentValue = StringUtil.RTrim( A190ParMetodo);
         AssignProp("", false, cmbParMetodo_Internalname, "Values", (string)(cmbParMetodo.ToJavascriptSource()), !bGXsfl_169_Refreshing);
         // The hidden fields written between this call and the matching call with null are sent as
         // part of this grid row during Ajax rendering.
         context.httpAjaxContext.ajax_sending_grid_row(Griderpparametros_archivosRow);
         send_integrity_lvl_hashes0N27( ) ;
         // Old values go out under Z names so the postback can tell what the row held when it was
         // sent. O190ParMetodo feeds the changed-to-XML check in OnDeleteControls0N27.
         GXCCtl = "Z188ParLinea_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z188ParLinea), 4, 0, ",", "")));
         GXCCtl = "Z187ParNombreArchivo_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z187ParNombreArchivo));
         GXCCtl = "Z189ParExtensionArchivo_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z189ParExtensionArchivo));
         GXCCtl = "Z190ParMetodo_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z190ParMetodo));
         GXCCtl = "O190ParMetodo_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O190ParMetodo));
         GXCCtl = "nRcdDeleted_27_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_27), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_27_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_27), 4, 0, ",", "")));
         GXCCtl = "nIsMod_27_" + sGXsfl_169_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_27), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARLINEA_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARNOMBREARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARMETODO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbParMetodo.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all its cells and hidden fields have been
         // written.
         Griderpparametros_archivosContainer.AddRow(Griderpparametros_archivosRow);
         sendsecurityrow_16927( ) ;
      }

      /// <summary>
      /// Reads one posted grid row. It advances the counter the same way AddRow0N27 does, so rows
      /// must be read in the same order and count as they were sent, or the suffixes will not line
      /// up.
      /// </summary>
      protected void ReadRow0N27( )
      {
         nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
         sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
         SubsflControlProps_16927( ) ;
         // Restores each cell's enabled state from the hidden fields that SendRow0N27 wrote.
         edtParLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARLINEA_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         edtParNombreArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARNOMBREARCHIVO_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         edtParExtensionArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         cmbParMetodo.Enabled = (int)(context.localUtil.CToN( cgiGet( "PARMETODO_"+sGXsfl_169_idx+"Enabled"), ",", "."));
         // A line number outside 0 to 9999 is reported with the badnum message, focus moves to the
         // cell, and the line is set to 0. For example, 12000 fails, while 42 is stored as the
         // short value 42.
         if ( ( ( context.localUtil.CToN( cgiGet(edtParLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtParLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "PARLINEA_" + sGXsfl_169_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtParLinea_Internalname;
            wbErr = true;
            A188ParLinea = 0;
         }
         else
         {
            A188ParLinea = (short)(context.localUtil.CToN( cgiGet(edtParLinea_Internalname), ",", "."));
         }
         A187ParNombreArchivo = cgiGet( edtParNombreArchivo_Internalname);
         n187ParNombreArchivo = false;
         // Text that is empty after right-trimming marks the column as null, so a blank name is
         // stored as null rather than as an empty string.
         n187ParNombreArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A187ParNombreArchivo)) ? true : false);
         A189ParExtensionArchivo = cgiGet( edtParExtensionArchivo_Internalname);
         n189ParExtensionArchivo = false;
         n189ParExtensionArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A189ParExtensionArchivo)) ? true : false);
         cmbParMetodo.Name = cmbParMetodo_Internalname;
         cmbParMetodo.CurrentValue = cgiGet( cmbParMetodo_Internalname);
         // The method is taken as posted. It is not checked against the combo's item list here.
         A190ParMetodo = cgiGet( cmbParMetodo_Internalname);
         n190ParMetodo = false;
         n190ParMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A190ParMetodo)) ? true : false);
         GXCCtl = "Z188ParLinea_" + sGXsfl_169_idx;
         // Old values are restored from the Z fields as they were sent, so they reflect the row
         // before any edit made in the browser.
         Z188ParLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z187ParNombreArchivo_" + sGXsfl_169_idx;
         Z187ParNombreArchivo = cgiGet( GXCCtl);
         n187ParNombreArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A187ParNombreArchivo)) ? true : false);
         GXCCtl = "Z189ParExtensionArchivo_" + sGXsfl_169_idx;
         Z189ParExtensionArchivo = cgiGet( GXCCtl);
         n189ParExtensionArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A189ParExtensionArchivo)) ? true : false);
         GXCCtl = "Z190ParMetodo_" + sGXsfl_169_idx;
         Z190ParMetodo = cgiGet( GXCCtl);
         n190ParMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A190ParMetodo)) ? true : false);
         GXCCtl = "O190ParMetodo_" + sGXsfl_169_idx;
         // The previous method is needed by OnDeleteControls0N27 to tell whether the method was
         // changed to XML.
         O190ParMetodo = cgiGet( GXCCtl);
         n190ParMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A190ParMetodo)) ? true : false);
         GXCCtl = "nRcdDeleted_27_" + sGXsfl_169_idx;
         nRcdDeleted_27 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_27_" + sGXsfl_169_idx;
         nRcdExists_27 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_27_" + sGXsfl_169_idx;
         // The modified flag decides in Update0N27 whether this row is written at all.
         nIsMod_27 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         CheckSecurityRow0N169(sGXsfl_169_idx) ;
      }

      protected void sendsecurityrow_16927( )
      {
         // Decrypts the GX_SESSION_ID cookie with the server key into GXKey for the row being
         // sent.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void CheckSecurityRow0N169( string sGXChecksfl_idx)
      {
         // Does the same decryption into GXKey while each posted row is read.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Keeps the line cell's current enabled state as its default.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtParLinea_Enabled = edtParLinea_Enabled;
      }

	}
}
