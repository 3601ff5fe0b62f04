/*
 * Keeps the grid of mail lines stored under one country and system ID on this web transaction
 * form. Rows are read, checked and written through numbered cursors on pr_default.
 * CheckOptimisticConcurrency0J48 compares the stored values with the Z copies that ZM0J48 takes.
 * Each grid row travels to and from the browser in hidden fields named with a four-digit row
 * suffix: SendRow0J48 writes them and ReadRow0J48 reads them back. The line field can be edited
 * only in insert mode, and display or delete mode locks every grid column.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class erpsistemasvcom : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Disables every header control on the form, from country through the emitted checkbox. Each
      /// local Enabled value is paired with an AssignProp call that sends the same value, as a
      /// trimmed number string, under the control's internal name.
      /// </summary>
      protected void DisableAttributes0J22( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtSistemaID_Enabled = 0;
         AssignProp("", false, edtSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaID_Enabled), 5, 0), true);
         edtSistemaDescripcion_Enabled = 0;
         AssignProp("", false, edtSistemaDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaDescripcion_Enabled), 5, 0), true);
         edtSistemaRutaOrigen_Enabled = 0;
         AssignProp("", false, edtSistemaRutaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaRutaOrigen_Enabled), 5, 0), true);
         edtSistemaPdfOrigen_Enabled = 0;
         AssignProp("", false, edtSistemaPdfOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaPdfOrigen_Enabled), 5, 0), true);
         edtSistemaRutaDestino_Enabled = 0;
         AssignProp("", false, edtSistemaRutaDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaRutaDestino_Enabled), 5, 0), true);
         edtSistemaPdfDestino_Enabled = 0;
         AssignProp("", false, edtSistemaPdfDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaPdfDestino_Enabled), 5, 0), true);
         edtSistemaRutaProceso_Enabled = 0;
         AssignProp("", false, edtSistemaRutaProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaRutaProceso_Enabled), 5, 0), true);
         edtSistemaPdfProceso_Enabled = 0;
         AssignProp("", false, edtSistemaPdfProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaPdfProceso_Enabled), 5, 0), true);
         cmbSistemaEstado.Enabled = 0;
         AssignProp("", false, cmbSistemaEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSistemaEstado.Enabled), 5, 0), true);
         dynSistemaParametro.Enabled = 0;
         AssignProp("", false, dynSistemaParametro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynSistemaParametro.Enabled), 5, 0), true);
         chkSistemaEmitidos.Enabled = 0;
         AssignProp("", false, chkSistemaEmitidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkSistemaEmitidos.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z copies that CheckOptimisticConcurrency0J48 later compares with the database
      /// row. For 11 or 0 it copies only type and mail: from the T000J3 fetch buffer outside insert
      /// mode, and from the current A fields in insert mode. For -11 it copies all five fields,
      /// keys included, from the A fields. Any other value changes nothing.
      /// </summary>
      protected void ZM0J48( short GX_JID )
      {
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z586SistemaTipo = T000J3_A586SistemaTipo[0];
               Z306SistemaMail = T000J3_A306SistemaMail[0];
            }
            else
            {
               Z586SistemaTipo = A586SistemaTipo;
               Z306SistemaMail = A306SistemaMail;
            }
         }
         if ( GX_JID == -11 )
         {
            Z1tbCountry = A1tbCountry;
            Z110SistemaID = A110SistemaID;
            Z585SistemaLinea = A585SistemaLinea;
            Z586SistemaTipo = A586SistemaTipo;
            Z306SistemaMail = A306SistemaMail;
         }
      }

      protected void standaloneNotModal0J48( )
      {
      }

      /// <summary>
      /// The line number can be typed only in insert mode; every other mode locks it. The line is
      /// one of the three values each cursor uses to pick the row, and the update cursor does not
      /// write it.
      /// </summary>
      protected void standaloneModal0J48( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtSistemaLinea_Enabled = 0;
         }
         else
         {
            edtSistemaLinea_Enabled = 1;
         }
      }

      /// <summary>
      /// Re-reads the row by its three key values with cursor 15. On a hit it loads type and mail
      /// with their n flags, then ZM0J48(-11) copies all five fields into Z. On a miss RcdFound48
      /// is left as it was, not set to 0.
      /// </summary>
      protected void Load0J48( )
      {
         /* Using cursor T000J17 */
         pr_default.execute(15, new Object[] {A1tbCountry, A110SistemaID, A585SistemaLinea});
         // Status 101 is what every cursor check here treats as no row found.
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound48 = 1;
            A586SistemaTipo = T000J17_A586SistemaTipo[0];
            n586SistemaTipo = T000J17_n586SistemaTipo[0];
            A306SistemaMail = T000J17_A306SistemaMail[0];
            n306SistemaMail = T000J17_n306SistemaMail[0];
            ZM0J48( -11) ;
         }
         pr_default.close(15);
         OnLoadActions0J48( ) ;
      }

      protected void OnLoadActions0J48( )
      {
      }

      /// <summary>
      /// Clears nIsDirty_48, sets Gx_BScreen to 1 and sends it to the client, then reapplies the
      /// mode rule for the line field. No other checks run for this level.
      /// </summary>
      protected void CheckExtendedTable0J48( )
      {
         nIsDirty_48 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0J48( ) ;
      }

      protected void CloseExtendedTableCursors0J48( )
      {
      }

      protected void enableDisable0J48( )
      {
      }

      /// <summary>
      /// Only tests whether a row with these three key values exists, setting RcdFound48 to 1 or 0.
      /// It loads no columns.
      /// </summary>
      protected void GetKey0J48( )
      {
         /* Using cursor T000J18 */
         pr_default.execute(16, new Object[] {A1tbCountry, A110SistemaID, A585SistemaLinea});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound48 = 1;
         }
         else
         {
            RcdFound48 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Loads one row by key with cursor 1 and leaves the Z key copies equal to the loaded keys.
      /// </summary>
      protected void getByPrimaryKey0J48( )
      {
         /* Using cursor T000J3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A110SistemaID, A585SistemaLinea});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM0J48(11) runs right after the fetch, so outside insert mode the Z type and mail
            // come from the T000J3 buffer just read.
            ZM0J48( 11) ;
            RcdFound48 = 1;
            InitializeNonKey0J48( ) ;
            A585SistemaLinea = T000J3_A585SistemaLinea[0];
            A586SistemaTipo = T000J3_A586SistemaTipo[0];
            n586SistemaTipo = T000J3_n586SistemaTipo[0];
            A306SistemaMail = T000J3_A306SistemaMail[0];
            n306SistemaMail = T000J3_n306SistemaMail[0];
            Z1tbCountry = A1tbCountry;
            Z110SistemaID = A110SistemaID;
            Z585SistemaLinea = A585SistemaLinea;
            // Mode is switched to DSP only around Load0J48 and then restored from sMode48, so the
            // caller keeps its mode.
            sMode48 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0J48( ) ;
            Gx_mode = sMode48;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound48 = 0;
            // On a miss the non-key fields are reset. standaloneModal0J48 then runs under DSP,
            // which disables the line field.
            InitializeNonKey0J48( ) ;
            sMode48 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0J48( ) ;
            Gx_mode = sMode48;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Display and delete modes lock all three grid columns for this row.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0J48( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs in every mode but insert. It re-reads the row with cursor 0 and compares the stored
      /// type and mail with the Z copies. The cursor stays open here; EndLevel0J48 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0J48( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000J2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A110SistemaID, A585SistemaLinea});
            // Status 103 is reported as a locked record.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPSistemasLanrabexCorreos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z586SistemaTipo, T000J2_A586SistemaTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z306SistemaMail, T000J2_A306SistemaMail[0]) != 0 ) )
            {
               if ( StringUtil.StrCmp(Z586SistemaTipo, T000J2_A586SistemaTipo[0]) != 0 )
               {
                  GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaTipo");
                  GXUtil.WriteLogRaw("Old: ",Z586SistemaTipo);
                  GXUtil.WriteLogRaw("Current: ",T000J2_A586SistemaTipo[0]);
               }
               if ( StringUtil.StrCmp(Z306SistemaMail, T000J2_A306SistemaMail[0]) != 0 )
               {
                  GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaMail");
                  GXUtil.WriteLogRaw("Old: ",Z306SistemaMail);
                  GXUtil.WriteLogRaw("Current: ",T000J2_A306SistemaMail[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPSistemasLanrabexCorreos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is still 0, so the first failing check stops the
      /// insert. In insert mode ZM0J48(0) copies the current A values into Z. The concurrency check
      /// does nothing when inserting.
      /// </summary>
      protected void Insert0J48( )
      {
         BeforeValidate0J48( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J48( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0J48( 0) ;
            CheckOptimisticConcurrency0J48( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J48( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0J48( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000J19 */
                     pr_default.execute(17, new Object[] {A1tbCountry, A110SistemaID, A585SistemaLinea, n586SistemaTipo, A586SistemaTipo, n306SistemaMail, A306SistemaMail});
                     pr_default.close(17);
                     // The table's smart cache entry is marked updated right after the write,
                     // before the write status is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPSistemasLanrabexCorreos");
                     if ( (pr_default.getStatus(17) == 1) )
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
               // If the concurrency check failed, the row is reloaded from the database instead of
               // written.
               Load0J48( ) ;
            }
            EndLevel0J48( ) ;
         }
         CloseExtendedTableCursors0J48( ) ;
      }

      /// <summary>
      /// CheckExtendedTable0J48 resets nIsDirty_48 to 0. So for a row with no errors, the posted
      /// nIsMod_48 flag alone decides whether anything is written.
      /// </summary>
      protected void Update0J48( )
      {
         BeforeValidate0J48( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J48( ) ;
         }
         if ( ( nIsMod_48 != 0 ) || ( nIsDirty_48 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0J48( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0J48( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0J48( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000J20 */
                        pr_default.execute(18, new Object[] {n586SistemaTipo, A586SistemaTipo, n306SistemaMail, A306SistemaMail, A1tbCountry, A110SistemaID, A585SistemaLinea});
                        pr_default.close(18);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPSistemasLanrabexCorreos");
                        // Status 103 means the row is locked and sets AnyError.
                        if ( (pr_default.getStatus(18) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPSistemasLanrabexCorreos"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0J48( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful write the row is read back with
                              // getByPrimaryKey0J48, which also resets the Z copies to the saved
                              // values.
                              getByPrimaryKey0J48( ) ;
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
               EndLevel0J48( ) ;
            }
         }
         CloseExtendedTableCursors0J48( ) ;
      }

      protected void DeferredUpdate0J48( )
      {
      }

      /// <summary>
      /// Unlike insert and update, delete skips CheckExtendedTable0J48 and goes straight to the
      /// concurrency check. OnDeleteControls0J48 then locks the line field.
      /// </summary>
      protected void Delete0J48( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0J48( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J48( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0J48( ) ;
            AfterConfirm0J48( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0J48( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000J21 */
                  pr_default.execute(19, new Object[] {A1tbCountry, A110SistemaID, A585SistemaLinea});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPSistemasLanrabexCorreos");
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
         // EndLevel0J48 runs with the mode set to DLT, so it closes cursor 0, which the
         // concurrency check left open.
         sMode48 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0J48( ) ;
         Gx_mode = sMode48;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0J48( )
      {
         standaloneModal0J48( ) ;
      }

      /// <summary>
      /// Outside insert mode it closes cursor 0, which CheckOptimisticConcurrency0J48 opened. On
      /// any error it clears context.wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel0J48( )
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
      /// Opens cursor 20 over every line stored for the current country and system ID. Each hit
      /// fills only A585SistemaLinea, and RcdFound48 shows whether a row was found. Cursor 20 stays
      /// open across ScanNext0J48 calls until ScanEnd0J48 closes it.
      /// </summary>
      public void ScanStart0J48( )
      {
         /* Using cursor T000J22 */
         pr_default.execute(20, new Object[] {A1tbCountry, A110SistemaID});
         RcdFound48 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound48 = 1;
            A585SistemaLinea = T000J22_A585SistemaLinea[0];
         }
      }

      protected void ScanNext0J48( )
      {
         // Moves cursor 20 on one row. RcdFound48 is reset to 0 first, so reaching the end leaves
         // it at 0 and A585SistemaLinea unchanged.
         pr_default.readNext(20);
         RcdFound48 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound48 = 1;
            A585SistemaLinea = T000J22_A585SistemaLinea[0];
         }
      }

      protected void ScanEnd0J48( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm0J48( )
      {
      }

      protected void BeforeInsert0J48( )
      {
      }

      protected void BeforeUpdate0J48( )
      {
      }

      protected void BeforeDelete0J48( )
      {
      }

      protected void BeforeComplete0J48( )
      {
      }

      protected void BeforeValidate0J48( )
      {
      }

      /// <summary>
      /// Unlike DisableAttributes0J22, this changes only the local flags and sends no AssignProp.
      /// The flags reach the page through the per-row Enabled hidden fields that SendRow0J48
      /// writes.
      /// </summary>
      protected void DisableAttributes0J48( )
      {
         edtSistemaLinea_Enabled = 0;
         cmbSistemaTipo.Enabled = 0;
         edtSistemaMail_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes0J48( )
      {
      }

      protected void send_integrity_lvl_hashes0J22( )
      {
      }

      /// <summary>
      /// Names the current row's three controls by the padded row suffix. For example, row 7 gives
      /// SISTEMALINEA_0007, SISTEMATIPO_0007 and SISTEMAMAIL_0007.
      /// </summary>
      protected void SubsflControlProps_12448( )
      {
         edtSistemaLinea_Internalname = "SISTEMALINEA_"+sGXsfl_124_idx;
         cmbSistemaTipo_Internalname = "SISTEMATIPO_"+sGXsfl_124_idx;
         edtSistemaMail_Internalname = "SISTEMAMAIL_"+sGXsfl_124_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_12448, but built from sGXsfl_124_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_12448( )
      {
         edtSistemaLinea_Internalname = "SISTEMALINEA_"+sGXsfl_124_fel_idx;
         cmbSistemaTipo_Internalname = "SISTEMATIPO_"+sGXsfl_124_fel_idx;
         edtSistemaMail_Internalname = "SISTEMAMAIL_"+sGXsfl_124_fel_idx;
      }

      /// <summary>
      /// Advances the row counter, pads it to four digits (12 becomes "0012") and renames the
      /// controls before sending. SendRow0J48 therefore always writes under the new suffix.
      /// </summary>
      protected void AddRow0J48( )
      {
         nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
         sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
         SubsflControlProps_12448( ) ;
         SendRow0J48( ) ;
      }

      /// <summary>
      /// Adds the current address to the grid: its line, type and mail, the values read before (Z)
      /// and the row's flags, which the next post reads back by the row's suffix.
      /// </summary>
      protected void SendRow0J48( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         subGrid1_Backstyle = 0;
         // The lines class is set to the grid class plus "Odd" only when subGrid1_Class is not
         // empty; otherwise the previous value stays.
         if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
         {
            subGrid1_Linesclass = subGrid1_Class+"Odd";
         }
         // Any change to a cell in this row sets the hidden nIsMod_48_<suffix> field to 1 on the
         // client. ReadRow0J48 reads that flag back and Update0J48 tests it.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_48_" + sGXsfl_124_idx + "',1);\" ";
         ROClassString = "Attribute";
         // The line is shown with picture "Z9" and right-aligned. Its enabled state comes from
         // edtSistemaLinea_Enabled, which the mode rules set.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSistemaLinea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A585SistemaLinea), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A585SistemaLinea), "Z9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtSistemaLinea_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtSistemaLinea_Enabled,(short)1,(string)"text",(string)"",(short)20,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,""});
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbSistemaTipo,(string)cmbSistemaTipo_Internalname,StringUtil.RTrim( A586SistemaTipo),(short)1,(string)cmbSistemaTipo_Jsonclick,(short)0,(string)"'',false,''",(string)"char",(string)"",(short)-1,cmbSistemaTipo.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "),(string)"",(bool)true,(short)1});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSistemaMail_Internalname,StringUtil.RTrim( A306SistemaMail),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtSistemaMail_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtSistemaMail_Enabled,(short)0,(string)"text",(string)"",(short)400,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         send_integrity_lvl_hashes0J48( ) ;
         // The Z copies and the deleted, exists and modified flags go out as hidden fields
         // carrying the row suffix. The next post returns them for the concurrency check.
         GXCCtl = "Z585SistemaLinea_" + sGXsfl_124_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z585SistemaLinea), 2, 0, ",", "")));
         GXCCtl = "Z586SistemaTipo_" + sGXsfl_124_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z586SistemaTipo));
         GXCCtl = "Z306SistemaMail_" + sGXsfl_124_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z306SistemaMail));
         GXCCtl = "nRcdDeleted_48_" + sGXsfl_124_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_48_" + sGXsfl_124_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", "")));
         GXCCtl = "nIsMod_48_" + sGXsfl_124_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", "")));
         // Each column's enabled state is also stored per row, so ReadRow0J48 can restore it
         // before reading the values.
         GxWebStd.gx_hidden_field( context, "SISTEMALINEA_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSistemaLinea_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SISTEMATIPO_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSistemaTipo.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SISTEMAMAIL_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSistemaMail_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// Reads the next posted row of the grid: its values, the values read before (Z) and its flags.
      /// </summary>
      protected void ReadRow0J48( )
      {
         nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
         sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
         SubsflControlProps_12448( ) ;
         // Enabled states are restored from the row's hidden fields before the cell values are
         // parsed.
         edtSistemaLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "SISTEMALINEA_"+sGXsfl_124_idx+"Enabled"), ",", "."));
         cmbSistemaTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "SISTEMATIPO_"+sGXsfl_124_idx+"Enabled"), ",", "."));
         edtSistemaMail_Enabled = (int)(context.localUtil.CToN( cgiGet( "SISTEMAMAIL_"+sGXsfl_124_idx+"Enabled"), ",", "."));
         // The posted line must lie between 0 and 99. For example, "150" adds GXM_badnum on that
         // row's control, moves focus there, sets AnyError and stores 0 as the line.
         if ( ( ( context.localUtil.CToN( cgiGet( edtSistemaLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSistemaLinea_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "SISTEMALINEA_" + sGXsfl_124_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtSistemaLinea_Internalname;
            wbErr = true;
            A585SistemaLinea = 0;
         }
         else
         {
            A585SistemaLinea = (short)(context.localUtil.CToN( cgiGet( edtSistemaLinea_Internalname), ",", "."));
         }
         // The combo takes the posted type as its current value, and A586SistemaTipo gets the same
         // posted string.
         cmbSistemaTipo.Name = cmbSistemaTipo_Internalname;
         cmbSistemaTipo.CurrentValue = cgiGet( cmbSistemaTipo_Internalname);
         A586SistemaTipo = cgiGet( cmbSistemaTipo_Internalname);
         // The n flags for type and mail are cleared for every posted row, whatever was typed.
         n586SistemaTipo = false;
         A306SistemaMail = cgiGet( edtSistemaMail_Internalname);
         n306SistemaMail = false;
         // The Z copies and row flags are read under the same suffix SendRow0J48 used. The two
         // methods must keep their row order and naming in step.
         GXCCtl = "Z585SistemaLinea_" + sGXsfl_124_idx;
         Z585SistemaLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z586SistemaTipo_" + sGXsfl_124_idx;
         Z586SistemaTipo = cgiGet( GXCCtl);
         GXCCtl = "Z306SistemaMail_" + sGXsfl_124_idx;
         Z306SistemaMail = cgiGet( GXCCtl);
         GXCCtl = "nRcdDeleted_48_" + sGXsfl_124_idx;
         nRcdDeleted_48 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_48_" + sGXsfl_124_idx;
         nRcdExists_48 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_48_" + sGXsfl_124_idx;
         nIsMod_48 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Saves the line field's current enabled state as its default.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtSistemaLinea_Enabled = edtSistemaLinea_Enabled;
      }

      /// <summary>
      /// After a commit, the rows' values read before (Z) become the values just saved.
      /// </summary>
      protected void ConfirmValues0J0( )
      {
         // Walks the nRC_GXsfl_124 posted rows, suffix "0001" upward; when the count is 0 nothing
         // changes. For each row, the ZT_ value replaces the matching Z field and the ZT_ entry is
         // removed. For example, row 3 copies ZT_Z585SistemaLinea_0003 into Z585SistemaLinea_0003.
         nGXsfl_124_idx = 0;
         while ( nGXsfl_124_idx < nRC_GXsfl_124 )
         {
            nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
            sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
            ChangePostValue( "Z585SistemaLinea_"+sGXsfl_124_idx, cgiGet( "ZT_Z585SistemaLinea_"+sGXsfl_124_idx)) ;
            DeletePostValue( "ZT_Z585SistemaLinea_"+sGXsfl_124_idx) ;
            ChangePostValue( "Z586SistemaTipo_"+sGXsfl_124_idx, cgiGet( "ZT_Z586SistemaTipo_"+sGXsfl_124_idx)) ;
            DeletePostValue( "ZT_Z586SistemaTipo_"+sGXsfl_124_idx) ;
            ChangePostValue( "Z306SistemaMail_"+sGXsfl_124_idx, cgiGet( "ZT_Z306SistemaMail_"+sGXsfl_124_idx)) ;
            DeletePostValue( "ZT_Z306SistemaMail_"+sGXsfl_124_idx) ;
         }
      }

   }

}
