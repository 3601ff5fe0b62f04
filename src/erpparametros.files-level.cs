/*
 * Writes and deletes rows of the ERPParametrosArchivos level of the erpparametros web form, keyed
 * by A1tbCountry, A2ParCodigo and A188ParLinea, and renders the rows of grid 246. Insert, Update
 * and Delete each run a chain of hooks and checks that share the AnyError flag: a step runs only
 * while AnyError is 0, and a failing step adds a message to GX_msglist and sets the flag to 1.
 * Before a write in a mode other than insert, CheckOptimisticConcurrency0A27 reads the stored row
 * through cursor 0 and compares it with the Z-prefixed fields, and EndLevel0A27 later closes that
 * cursor. ScanStart0A27, ScanNext0A27 and ScanEnd0A27 walk the lines of one parameter code through
 * cursor 28. AddRow0A30 advances the grid index before SendRow0A30 emits that row's controls and
 * hidden fields.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.UI;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.WebControls;

   public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stops a write when the stored row is locked or no longer matches the Z-prefixed fields. In
      /// insert mode it does nothing, because there is no stored row to compare yet.
      /// </summary>
      protected void CheckOptimisticConcurrency0A27( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T000A2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
            // A status of 103 from the keyed read of cursor 0 is reported as RecordIsLocked, and
            // AnyError blocks every later step of the write.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosArchivos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Status 101 means the keyed row was not found; that, or any of the three non-key
               // columns differing from its Z value, counts as a change. Example: with
               // Z190ParMetodo "A" and the stored ParMetodo "B", ParMetodo is logged and
               // RecordWasChanged is raised. Key columns are not compared because they select the
               // row.
               if ( ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z187ParNombreArchivo, T000A2_A187ParNombreArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z189ParExtensionArchivo, T000A2_A189ParExtensionArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z190ParMetodo, T000A2_A190ParMetodo[0]) != 0 ) ) )
               {
                  // Each differing column is logged with its old and current value. The logging
                  // only aids diagnosis and does not change the outcome.
                  if ( StringUtil.StrCmp(Z187ParNombreArchivo, T000A2_A187ParNombreArchivo[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParNombreArchivo");
                     GXUtil.WriteLogRaw("Old: ",Z187ParNombreArchivo);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A187ParNombreArchivo[0]);
                  }
                  if ( StringUtil.StrCmp(Z189ParExtensionArchivo, T000A2_A189ParExtensionArchivo[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParExtensionArchivo");
                     GXUtil.WriteLogRaw("Old: ",Z189ParExtensionArchivo);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A189ParExtensionArchivo[0]);
                  }
                  if ( StringUtil.StrCmp(Z190ParMetodo, T000A2_A190ParMetodo[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParMetodo");
                     GXUtil.WriteLogRaw("Old: ",Z190ParMetodo);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A190ParMetodo[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPParametrosArchivos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Steps run in this order: validate, check the extended table, ZM0A27(0), concurrency check,
      /// confirm hook, before-insert hook, then the insert through cursor 25. Each step is skipped
      /// once AnyError is set.
      /// </summary>
      protected void Insert0A27( )
      {
         BeforeValidate0A27( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A27( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0A27( 0) ;
            CheckOptimisticConcurrency0A27( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0A27( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0A27( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A25 */
                     pr_default.execute(25, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea, n187ParNombreArchivo, A187ParNombreArchivo, n189ParExtensionArchivo, A189ParExtensionArchivo, n190ParMetodo, A190ParMetodo});
                     // The cursor is closed before its status is read, and the table is flagged as
                     // changed in the smart cache even when the insert reports a duplicate.
                     pr_default.close(25);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
                     // A status of 1 after the insert is reported as DuplicatePrimaryKey, for
                     // example when a second line reuses an existing A188ParLinea for the same
                     // country and code.
                     if ( (pr_default.getStatus(25) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert0A27 left AnyError set; the generic
                     // unexpected-error message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Runs when the concurrency check set AnyError. Load0A27 is called instead of going
               // on to the insert.
               Load0A27( ) ;
            }
            // Closes cursor 0 from the concurrency check; the close is skipped in insert mode,
            // where that cursor was never opened.
            EndLevel0A27( ) ;
         }
         // Runs on every path, including a failed validation, so the extended-table cursors are
         // always closed.
         CloseExtendedTableCursors0A27( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0A27, but the write uses cursor 26 and happens only when
      /// the row is marked modified or dirty. The non-key values come first in the parameter list
      /// and the three key columns last.
      /// </summary>
      protected void Update0A27( )
      {
         BeforeValidate0A27( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A27( ) ;
         }
         // If neither nIsMod_27 nor nIsDirty_27 is set, validation has still run, but no
         // concurrency check, write or EndLevel0A27 follows.
         if ( ( nIsMod_27 != 0 ) || ( nIsDirty_27 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0A27( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0A27( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0A27( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000A26 */
                        pr_default.execute(26, new Object[] {n187ParNombreArchivo, A187ParNombreArchivo, n189ParExtensionArchivo, A189ParExtensionArchivo, n190ParMetodo, A190ParMetodo, A1tbCountry, A2ParCodigo, A188ParLinea});
                        pr_default.close(26);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
                        // Status 103 from the update is reported as locked; the flow below then
                        // also adds the unexpected-error message, so a locked row ends with both
                        // messages.
                        if ( (pr_default.getStatus(26) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosArchivos"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0A27( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful update, getByPrimaryKey0A27 runs with the same
                              // key values.
                              getByPrimaryKey0A27( ) ;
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
               // Runs only when the update was attempted, which keeps the close of cursor 0 paired
               // with its read.
               EndLevel0A27( ) ;
            }
         }
         CloseExtendedTableCursors0A27( ) ;
      }

      protected void DeferredUpdate0A27( )
      {
      }

      /// <summary>
      /// Forces the mode to DLT and publishes it through AssignAttri before validation, so the
      /// later steps run in delete mode.
      /// </summary>
      protected void Delete0A27( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0A27( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0A27( ) ;
         }
         if ( AnyError == 0 )
         {
            // The delete controls run standaloneModal0A27 before the confirm hook. They run only
            // when validation and the concurrency check passed.
            OnDeleteControls0A27( ) ;
            AfterConfirm0A27( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0A27( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000A27 */
                  pr_default.execute(27, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
                  pr_default.close(27);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
                  /* End of After( delete) rules */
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
         // Saves the current mode in sMode27 and forces DLT for EndLevel0A27, which closes cursor
         // 0 only outside insert mode. The saved mode is then restored and published again.
         sMode27 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0A27( ) ;
         Gx_mode = sMode27;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0A27( )
      {
         standaloneModal0A27( ) ;
      }

      /// <summary>
      /// Closes the cursor that CheckOptimisticConcurrency0A27 opens; both methods test IsIns the
      /// same way, so the close matches the read. After an error it clears context.wjLoc and
      /// context.nUserReturn.
      /// </summary>
      protected void EndLevel0A27( )
      {
         if ( ! ( IsIns( ) ) )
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
      /// Opens cursor 28 filtered by A1tbCountry and A2ParCodigo, so every row read belongs to one
      /// country and parameter code. ScanNext0A27 reads the same cursor, so this call must come
      /// first, and ScanEnd0A27 closes it.
      /// </summary>
      public void ScanStart0A27( )
      {
         /* Using cursor T000A30 */
         pr_default.execute(28, new Object[] {A1tbCountry, A2ParCodigo});
         // RcdFound27 is reset before the status test. An empty result therefore leaves it at 0
         // and leaves A188ParLinea unchanged.
         RcdFound27 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound27 = 1;
            A188ParLinea = T000A30_A188ParLinea[0];
         }
      }

      protected void ScanNext0A27( )
      {
         // Status 101 ends the walk: RcdFound27 stays 0 and A188ParLinea keeps the last line read.
         pr_default.readNext(28);
         RcdFound27 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound27 = 1;
            A188ParLinea = T000A30_A188ParLinea[0];
         }
      }

      protected void ScanEnd0A27( )
      {
         pr_default.close(28);
      }

      protected void AfterConfirm0A27( )
      {
      }

      protected void BeforeInsert0A27( )
      {
      }

      protected void BeforeUpdate0A27( )
      {
      }

      protected void BeforeDelete0A27( )
      {
      }

      protected void BeforeComplete0A27( )
      {
      }

      protected void BeforeValidate0A27( )
      {
      }

      /// <summary>
      /// Sets the enabled flag to 0 on the three edit controls and the ParMetodo combo.
      /// </summary>
      protected void DisableAttributes0A27( )
      {
         edtParLinea_Enabled = 0;
         edtParNombreArchivo_Enabled = 0;
         edtParExtensionArchivo_Enabled = 0;
         cmbParMetodo.Enabled = 0;
      }

      protected void send_integrity_lvl_hashes0A27( )
      {
      }

      protected void send_integrity_lvl_hashes0A11( )
      {
      }

      /// <summary>
      /// Builds each row's control names from the four-digit row index; row 7 gives
      /// "PARIMGID_0007", "PARIMGLOGIN_0007" and so on.
      /// </summary>
      protected void SubsflControlProps_24630( )
      {
         edtParImgId_Internalname = "PARIMGID_"+sGXsfl_246_idx;
         edtParImgLogin_Internalname = "PARIMGLOGIN_"+sGXsfl_246_idx;
         edtParImName_Internalname = "PARIMNAME_"+sGXsfl_246_idx;
         edtParImgExt_Internalname = "PARIMGEXT_"+sGXsfl_246_idx;
      }

      /// <summary>
      /// Builds the same names, but from sGXsfl_246_fel_idx instead of the current render index.
      /// </summary>
      protected void SubsflControlProps_fel_24630( )
      {
         edtParImgId_Internalname = "PARIMGID_"+sGXsfl_246_fel_idx;
         edtParImgLogin_Internalname = "PARIMGLOGIN_"+sGXsfl_246_fel_idx;
         edtParImName_Internalname = "PARIMNAME_"+sGXsfl_246_fel_idx;
         edtParImgExt_Internalname = "PARIMGEXT_"+sGXsfl_246_fel_idx;
      }

      protected void AddRow0A30( )
      {
         // Increments the index before formatting it. For example, 6 becomes 7, LTrimStr gives
         // "7", and PadL pads it to "0007". The control names are set before the row is sent.
         nGXsfl_246_idx = (int)(nGXsfl_246_idx+1);
         sGXsfl_246_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_246_idx), 4, 0), 4, "0");
         SubsflControlProps_24630( ) ;
         SendRow0A30( ) ;
      }

      protected void SendRow0A30( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         // Chooses the row styling from subGrid1_Backcolorstyle 0 to 3. The class suffix is
         // appended only when subGrid1_Class is not empty; otherwise subGrid1_Linesclass keeps its
         // previous value.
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
            // Report style alternates rows by the parity of the index: row 2 gets a back color of
            // 0 and the "Even" suffix, row 3 the other color and the "Odd" suffix.
            if ( ((int)((nGXsfl_246_idx) % (2))) == 0 )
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
         // Each control's tags embed a script that sets this row's hidden nIsMod_30 field to 1,
         // plus an onfocus call carrying the control number (247 to 250), the row suffix and grid
         // 246.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_30_" + sGXsfl_246_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 247,'',false,'" + sGXsfl_246_idx + "',246)\"";
         ROClassString = "Attribute";
         // ParImgId is written as four digits with the "ZZZ9" picture and validated on the client
         // as an integer.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtParImgId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A370ParImgId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A370ParImgId), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,247);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtParImgId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtParImgId_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)246,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
         ClassString = "Image";
         StyleString = "";
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_30_" + sGXsfl_246_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 248,'',false,'" + sGXsfl_246_idx + "',246)\"";
         // The blob control takes its file type from A369ParImgExt and its file name from
         // A372ParImName. Both are written to hidden fields below.
         edtParImgLogin_Filetype = A369ParImgExt;
         edtParImgLogin_Filename = A372ParImName;
         // Only a non-blank A371ParImgLogin is resolved. The extension is set unless the source
         // already has one and the file type is "tmp". When ErrCode is 0, A371ParImgLogin becomes
         // the URI and the file type becomes the resolved extension.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A371ParImgLogin)) )
         {
            gxblobfileaux.Source = A371ParImgLogin;
            if ( ! gxblobfileaux.HasExtension() || ( StringUtil.StrCmp(edtParImgLogin_Filetype, "tmp") != 0 ) )
            {
               gxblobfileaux.SetExtension(StringUtil.Trim( edtParImgLogin_Filetype));
            }
            if ( gxblobfileaux.ErrCode == 0 )
            {
               A371ParImgLogin = gxblobfileaux.GetURI();
               n371ParImgLogin = false;
               edtParImgLogin_Filetype = gxblobfileaux.GetExtension();
            }
         }
         // The content type is edtParImgLogin_Contenttype when it is set; otherwise it is derived
         // from the file type, or from the blob path when the file type is blank.
         Grid1Row.AddColumnProperties("blob", 2, isAjaxCallMode( ), new Object[] {(string)edtParImgLogin_Internalname,StringUtil.RTrim( A371ParImgLogin),context.PathToRelativeUrl( A371ParImgLogin),((String.IsNullOrEmpty(StringUtil.RTrim( edtParImgLogin_Contenttype)) ) ? context.GetContentType( ( String.IsNullOrEmpty(StringUtil.RTrim( edtParImgLogin_Filetype)) ? A371ParImgLogin : edtParImgLogin_Filetype)) : edtParImgLogin_Contenttype),true,"",edtParImgLogin_Parameters,(short)1,edtParImgLogin_Enabled,(short)-1,"","",(short)0,(short)-1,(short)0,"px",(short)60,"px",(short)0,(short)0,(short)0,edtParImgLogin_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'",StyleString,ClassString,"","",""+TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,248);\"","",""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_30_" + sGXsfl_246_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 249,'',false,'" + sGXsfl_246_idx + "',246)\"";
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtParImName_Internalname,StringUtil.RTrim( A372ParImName),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,249);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtParImName_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtParImName_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)60,(short)0,(short)0,(short)246,(short)1,(short)-1,(short)-1,(bool)true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_30_" + sGXsfl_246_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 250,'',false,'" + sGXsfl_246_idx + "',246)\"";
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtParImgExt_Internalname,StringUtil.RTrim( A369ParImgExt),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,250);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtParImgExt_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtParImgExt_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)246,(short)1,(short)-1,(short)-1,(bool)true,"","left",true,""});
         // The hidden fields written between this call and the call with null are tied to this
         // grid row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         send_integrity_lvl_hashes0A30( ) ;
         // The hidden fields carry Z370ParImgId, the deleted, exists and modified flags,
         // AV7ParCodigo and the mode, each suffixed with the row index so the values of different
         // rows stay apart.
         GXCCtl = "Z370ParImgId_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z370ParImgId), 4, 0, ",", "")));
         GXCCtl = "nRcdDeleted_30_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_30_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_30), 4, 0, ",", "")));
         GXCCtl = "nIsMod_30_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_30), 4, 0, ",", "")));
         GXCCtl = "vPARCODIGO_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParCodigo), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The blob value goes into a field named PARIMGLOGIN_<row>_gxBlob, apart from the visible
         // control of the same base name.
         GXCCtl = "PARIMGLOGIN_" + sGXsfl_246_idx;
         GXCCtlgxBlob = GXCCtl + "_gxBlob";
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A371ParImgLogin);
         GXCCtl = "PARIMGLOGIN_Filetype_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( edtParImgLogin_Filetype));
         GXCCtl = "PARIMGLOGIN_Filename_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( edtParImgLogin_Filename));
         GXCCtl = "PARIMGLOGIN_Filename_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( edtParImgLogin_Filename));
         GXCCtl = "PARIMGLOGIN_Filetype_" + sGXsfl_246_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( edtParImgLogin_Filetype));
         // Each control's enabled flag is sent per row, formatted with "." as the decimal
         // separator, unlike the "," used for the data values.
         GxWebStd.gx_hidden_field( context, "PARIMGID_"+sGXsfl_246_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParImgId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARIMGLOGIN_"+sGXsfl_246_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParImgLogin_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARIMNAME_"+sGXsfl_246_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParImName_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARIMGEXT_"+sGXsfl_246_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParImgExt_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to Grid1Container only after its hidden fields are written, and
         // sendsecurityrow_24630 runs after that.
         Grid1Container.AddRow(Grid1Row);
         sendsecurityrow_24630( ) ;
      }
   }
}
