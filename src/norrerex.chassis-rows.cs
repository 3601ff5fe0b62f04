/*
 * Handles the data side of two grids on the norrerex page: the 218 grid of chassis rows and the
 * 227 grid of group events. Delete0X41 removes one event row through a fixed chain of checks and
 * hooks, and leaves the error flag AnyError set if any step fails. SendRow0X40 and ReadRow0X40
 * form a round trip. Each sent row writes its visible cells and hidden state fields under names
 * ending in a four-digit row suffix, and ReadRow0X40 reads back the same names for the same
 * suffix. The Scan methods walk the events of one group through cursor 30 and share
 * A491GrupoEventoId and RcdFound41.
 */
using System;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class norrerex : GXDataArea
   {
      protected void Delete0X41( )
      {
         // The mode is set to "DLT" and pushed to the client before any hook runs, so hooks and
         // validation see delete mode.
         this.Gx_mode = "DLT";
         this.AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0X41( ) ;
         // Each stage runs only while AnyError is still 0, so the first failing check stops every
         // later step, including the database call.
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X41( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0X41( ) ;
            this.AfterConfirm0X41( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0X41( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 29 is keyed by the event's full key: country, DTE type, group folio
                  // and event id.
                  pr_default.execute(29, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A491GrupoEventoId});
                  pr_default.close(29);
                  // Marks NorreRexEventos as changed in the smart cache, so later cached reads of
                  // that table are refreshed after the delete.
                  dsDefault.SmartCacheProvider.SetUpdated("NorreRexEventos") ;
                  // This branch is empty when AnyError is still 0; otherwise it adds the generic
                  // "GXM_unexp" message and sets AnyError to 1.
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
         // The current mode is saved and delete mode is forced while EndLevel0X41 runs, then the
         // saved mode is restored. Callers therefore see Gx_mode unchanged, whatever the hooks did
         // to it.
         sMode41 = Gx_mode;
         Gx_mode = "DLT";
         this.AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0X41( ) ;
         Gx_mode = sMode41;
         this.AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0X41( )
      {
         standaloneModal0X41( ) ;
      }

      protected void EndLevel0X41( )
      {
         // Cursor 0 is closed in every mode except insert.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         // On error, context.wjLoc is reset to empty and nUserReturn to 0; on success nothing is
         // changed here.
         if ( AnyError == 0 )
         {
         }
         else
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// The cursor is filtered by country, DTE type and group folio but not by event id, so it
      /// yields every event of the current group. Call this first, then ScanNext0X41 while
      /// RcdFound41 is 1, then ScanEnd0X41 to close cursor 30.
      /// </summary>
      public void ScanStart0X41( )
      {
         /* Using cursor T000X42 */
         pr_default.execute(30, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
         RcdFound41 = 0;
         // Any status other than 101 counts as a row read, and only then is the event id copied
         // from the fetched buffer.
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound41 = 1;
            A491GrupoEventoId = T000X42_A491GrupoEventoId[0];
         }
      }

      protected void ScanNext0X41( )
      {
         // RcdFound41 is reset before the status check, so once the cursor is exhausted it stays 0
         // and A491GrupoEventoId keeps the last event id read.
         pr_default.readNext(30);
         RcdFound41 = 0;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound41 = 1;
            A491GrupoEventoId = T000X42_A491GrupoEventoId[0];
         }
      }

      protected void ScanEnd0X41( )
      {
         pr_default.close(30);
      }

      /// <summary>
      /// This and the following Before* hooks are empty. Delete0X41 calls AfterConfirm,
      /// BeforeDelete and BeforeValidate between its AnyError checks, so logic added here can stop
      /// a delete by setting AnyError.
      /// </summary>
      protected void AfterConfirm0X41( )
      {
      }

      protected void BeforeInsert0X41( )
      {
      }

      protected void BeforeUpdate0X41( )
      {
      }

      protected void BeforeDelete0X41( )
      {
      }

      protected void BeforeComplete0X41( )
      {
      }

      protected void BeforeValidate0X41( )
      {
      }

      /// <summary>
      /// All six event-grid controls get Enabled set to 0. Controls that are cell-specific take the
      /// value through their edt*_Enabled fields, and the combo box takes it directly on its
      /// object.
      /// </summary>
      protected void DisableAttributes0X41( )
      {
         edtGrupoEventoId_Enabled = 0;
         edtGrupoEventoUsuario_Enabled = 0;
         edtGrupoEventoFecha_Enabled = 0;
         edtGrupoEventoHora_Enabled = 0;
         cmbGrupoEventoEstado.Enabled = 0;
         edtGrupoEventoMotivo_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes0X41( )
      {
      }

      protected void send_integrity_lvl_hashes0X39( )
      {
      }

      /// <summary>
      /// These names must match the ones ReadRow0X40 reads. For example, row index 7 gives the
      /// suffix "0007" and the control "TAGCHASIS_0007".
      /// </summary>
      protected void SubsflControlProps_21840( )
      {
         edtTagCHASIS_Internalname = "TAGCHASIS_"+sGXsfl_218_idx;
         edtNorreRexFolio_Internalname = "NORREREXFOLIO_"+sGXsfl_218_idx;
         edtGrupoChasisOk_Internalname = "GRUPOCHASISOK_"+sGXsfl_218_idx;
      }

      /// <summary>
      /// This is the same naming built from the fel index counter instead of the normal row index.
      /// </summary>
      protected void SubsflControlProps_fel_21840( )
      {
         edtTagCHASIS_Internalname = "TAGCHASIS_"+sGXsfl_218_fel_idx;
         edtNorreRexFolio_Internalname = "NORREREXFOLIO_"+sGXsfl_218_fel_idx;
         edtGrupoChasisOk_Internalname = "GRUPOCHASISOK_"+sGXsfl_218_fel_idx;
      }

      protected void AddRow0X40( )
      {
         // The counter is incremented before the suffix is built, so row numbering starts at one
         // more than its prior value. PadL makes the suffix four digits with leading zeros.
         nGXsfl_218_idx = (int)(nGXsfl_218_idx+1);
         sGXsfl_218_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_218_idx), 4, 0), 4, "0");
         SubsflControlProps_21840( ) ;
         SendRow0X40( ) ;
      }

      protected void SendRow0X40( )
      {
         Gridnorrerex_chasisRow = GXWebRow.GetNew(context);
         // The row's line class and back color are chosen by Backcolorstyle 0 to 3. Any other
         // value leaves the previous row's settings in place.
         if ( subGridnorrerex_chasis_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridnorrerex_chasis_Backstyle = 0;
            // The class suffix is appended only when a base class is set; with an empty class
            // Linesclass is not changed.
            if ( StringUtil.StrCmp(subGridnorrerex_chasis_Class, "") != 0 )
            {
               subGridnorrerex_chasis_Linesclass = subGridnorrerex_chasis_Class+"Odd";
            }
         }
         else if ( subGridnorrerex_chasis_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridnorrerex_chasis_Backstyle = 0;
            subGridnorrerex_chasis_Backcolor = subGridnorrerex_chasis_Allbackcolor;
            if ( StringUtil.StrCmp(subGridnorrerex_chasis_Class, "") != 0 )
            {
               subGridnorrerex_chasis_Linesclass = subGridnorrerex_chasis_Class+"Uniform";
            }
         }
         else if ( subGridnorrerex_chasis_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridnorrerex_chasis_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridnorrerex_chasis_Class, "") != 0 )
            {
               subGridnorrerex_chasis_Linesclass = subGridnorrerex_chasis_Class+"Odd";
            }
            subGridnorrerex_chasis_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridnorrerex_chasis_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridnorrerex_chasis_Backstyle = 1;
            // Report style alternates by row index. Row 2 gets back color 0 and class suffix
            // "Even", while row 3 gets 0xF0F0F0 and "Odd".
            if ( (nGXsfl_218_idx % 2) == 0 )
            {
               subGridnorrerex_chasis_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridnorrerex_chasis_Class, "") != 0 )
               {
                  subGridnorrerex_chasis_Linesclass = subGridnorrerex_chasis_Class+"Even";
               }
            }
            else
            {
               subGridnorrerex_chasis_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridnorrerex_chasis_Class, "") != 0 )
               {
                  subGridnorrerex_chasis_Linesclass = subGridnorrerex_chasis_Class+"Odd";
               }
            }
         }
         
         // On change, the client snippet sets this row's hidden nIsMod_40 field to 1. ReadRow0X40
         // reads that field back into nIsMod_40.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_40_"+sGXsfl_218_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 219,'',false,'"+sGXsfl_218_idx+"',218)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         Gridnorrerex_chasisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtTagCHASIS_Internalname,StringUtil.RTrim( A354TagCHASIS),(string)"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,219);\"","'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtTagCHASIS_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtTagCHASIS_Enabled,(short)1,(string)"text",(string)"",(short)120,(string)"px",(short)17,(string)"px",(short)17,(short)0,(short)0,(short)218,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_40_"+sGXsfl_218_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 220,'',false,'"+sGXsfl_218_idx+"',218)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The folio is sent twice: once unformatted, with no thousands separator, and once
         // through the "ZZZZZZZZZ9" picture for display. The client-side checks restrict input to
         // integers.
         Gridnorrerex_chasisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtNorreRexFolio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A503NorreRexFolio), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A503NorreRexFolio), "ZZZZZZZZZ9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,220);\"","'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtNorreRexFolio_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtNorreRexFolio_Enabled,(short)1,(string)"text",(string)"1",(short)90,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)218,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_40_"+sGXsfl_218_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 221,'',false,'"+sGXsfl_218_idx+"',218)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // GrupoChasisOk is a single digit shown with picture "9"; ReadRow0X40 accepts only 0 to 9
         // for it.
         Gridnorrerex_chasisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoChasisOk_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A502GrupoChasisOk), 1, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A502GrupoChasisOk), "9")),(string)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,221);\"","'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",edtGrupoChasisOk_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtGrupoChasisOk_Enabled,(short)1,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)1,(short)0,(short)0,(short)218,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         context.httpAjaxContext.ajax_sending_grid_row(Gridnorrerex_chasisRow);
         send_integrity_lvl_hashes0X40( ) ;
         // The Z* values, O502GrupoChasisOk and the row status flags go into hidden fields under
         // suffixed names, so ReadRow0X40 can recover them for the same row on the next post.
         GXCCtl = "Z354TagCHASIS_" + sGXsfl_218_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z354TagCHASIS));
         GXCCtl = "Z502GrupoChasisOk_" + sGXsfl_218_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z502GrupoChasisOk), 1, 0, ",", "")));
         GXCCtl = "Z503NorreRexFolio_" + sGXsfl_218_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z503NorreRexFolio), 10, 0, ",", "")));
         GXCCtl = "O502GrupoChasisOk_" + sGXsfl_218_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O502GrupoChasisOk), 1, 0, ",", "")));
         GXCCtl = "nRcdDeleted_40_" + sGXsfl_218_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_40), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_40_" + sGXsfl_218_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_40), 4, 0, ",", "")));
         GXCCtl = "nIsMod_40_" + sGXsfl_218_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_40), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_218_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Each cell's Enabled value goes to the client per row and is read back in ReadRow0X40.
         // This lets a row keep its own enabled state between posts.
         GxWebStd.gx_hidden_field( context, "TAGCHASIS_"+sGXsfl_218_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTagCHASIS_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "NORREREXFOLIO_"+sGXsfl_218_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNorreRexFolio_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRUPOCHASISOK_"+sGXsfl_218_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoChasisOk_Enabled), 5, 0, ".", "")));
         // Row capture is cleared before the row is added to the container and the security step
         // runs.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridnorrerex_chasisContainer.AddRow(Gridnorrerex_chasisRow);
         sendsecurityrow_21840( ) ;
      }

      protected void ReadRow0X40( )
      {
         // The index is advanced the same way as in AddRow0X40, so rows are read back in the order
         // they were sent. The counter must start from the same base used when sending.
         nGXsfl_218_idx = (int)(nGXsfl_218_idx+1);
         sGXsfl_218_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_218_idx), 4, 0), 4, "0");
         SubsflControlProps_21840( ) ;
         edtTagCHASIS_Enabled = (int)(context.localUtil.CToN( cgiGet( "TAGCHASIS_"+sGXsfl_218_idx+"Enabled"), ",", "."));
         edtNorreRexFolio_Enabled = (int)(context.localUtil.CToN( cgiGet( "NORREREXFOLIO_"+sGXsfl_218_idx+"Enabled"), ",", "."));
         edtGrupoChasisOk_Enabled = (int)(context.localUtil.CToN( cgiGet( "GRUPOCHASISOK_"+sGXsfl_218_idx+"Enabled"), ",", "."));
         A354TagCHASIS = cgiGet( edtTagCHASIS_Internalname);
         // An out-of-range folio adds "GXM_badnum" for that row's control, sets AnyError and
         // focus, and stores 0. For example, -5 or 10000000000 are rejected.
         if ( ( context.localUtil.CToN( cgiGet( edtNorreRexFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtNorreRexFolio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
         {
            GXCCtl = "NORREREXFOLIO_" + sGXsfl_218_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNorreRexFolio_Internalname;
            wbErr = true;
            A503NorreRexFolio = 0;
            n503NorreRexFolio = false;
         }
         else
         {
            A503NorreRexFolio = (long)(context.localUtil.CToN( cgiGet( edtNorreRexFolio_Internalname), ",", "."));
            n503NorreRexFolio = false;
         }
         // A folio of 0, whether entered or caused by bad input, marks the value as null through
         // n503NorreRexFolio.
         n503NorreRexFolio = ((0==A503NorreRexFolio) ? true : false);
         // GrupoChasisOk is checked for the range 0 to 9 in the same way; a value of 0 also sets
         // its null flag below.
         if ( ( context.localUtil.CToN( cgiGet( edtGrupoChasisOk_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtGrupoChasisOk_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
         {
            GXCCtl = "GRUPOCHASISOK_" + sGXsfl_218_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtGrupoChasisOk_Internalname;
            wbErr = true;
            A502GrupoChasisOk = (short)(0);
            n502GrupoChasisOk = false;
         }
         else
         {
            A502GrupoChasisOk = (short)(context.localUtil.CToN( cgiGet( edtGrupoChasisOk_Internalname), ",", "."));
            n502GrupoChasisOk = false;
         }
         n502GrupoChasisOk = ((0==A502GrupoChasisOk) ? true : false);
         // The saved Z values, O502GrupoChasisOk and the row status flags are restored from the
         // hidden fields written in SendRow0X40.
         GXCCtl = "Z354TagCHASIS_" + sGXsfl_218_idx;
         Z354TagCHASIS = cgiGet( GXCCtl);
         GXCCtl = "Z502GrupoChasisOk_" + sGXsfl_218_idx;
         Z502GrupoChasisOk = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n502GrupoChasisOk = ((0==A502GrupoChasisOk) ? true : false);
         GXCCtl = "Z503NorreRexFolio_" + sGXsfl_218_idx;
         Z503NorreRexFolio = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n503NorreRexFolio = ((0==A503NorreRexFolio) ? true : false);
         GXCCtl = "O502GrupoChasisOk_" + sGXsfl_218_idx;
         O502GrupoChasisOk = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n502GrupoChasisOk = ((0==A502GrupoChasisOk) ? true : false);
         GXCCtl = "nRcdDeleted_40_" + sGXsfl_218_idx;
         nRcdDeleted_40 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_40_" + sGXsfl_218_idx;
         nRcdExists_40 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_40_" + sGXsfl_218_idx;
         nIsMod_40 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The row suffix is passed in, but only GXKey is recomputed.
         CheckSecurityRow0X218( sGXsfl_218_idx) ;
      }

      protected void sendsecurityrow_21840( )
      {
         // GXKey is derived by decrypting the "GX_SESSION_ID" cookie with the server key, once per
         // row sent.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      }

      protected void CheckSecurityRow0X218( string sGXChecksfl_idx )
      {
         // The same GXKey derivation runs for each row read; the sGXChecksfl_idx argument is not
         // used in the computation.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The event-grid naming follows the 218 grid with the 227 row index. Index 12 gives, for
      /// example, "GRUPOEVENTOID_0012".
      /// </summary>
      protected void SubsflControlProps_22741( )
      {
         edtGrupoEventoId_Internalname = "GRUPOEVENTOID_"+sGXsfl_227_idx;
         edtGrupoEventoUsuario_Internalname = "GRUPOEVENTOUSUARIO_"+sGXsfl_227_idx;
         edtGrupoEventoFecha_Internalname = "GRUPOEVENTOFECHA_"+sGXsfl_227_idx;
         edtGrupoEventoHora_Internalname = "GRUPOEVENTOHORA_"+sGXsfl_227_idx;
         cmbGrupoEventoEstado_Internalname = "GRUPOEVENTOESTADO_"+sGXsfl_227_idx;
         edtGrupoEventoMotivo_Internalname = "GRUPOEVENTOMOTIVO_"+sGXsfl_227_idx;
      }

      /// <summary>
      /// This variant builds the same names from the fel index for grid 227.
      /// </summary>
      protected void SubsflControlProps_fel_22741( )
      {
         edtGrupoEventoId_Internalname = "GRUPOEVENTOID_"+sGXsfl_227_fel_idx;
         edtGrupoEventoUsuario_Internalname = "GRUPOEVENTOUSUARIO_"+sGXsfl_227_fel_idx;
         edtGrupoEventoFecha_Internalname = "GRUPOEVENTOFECHA_"+sGXsfl_227_fel_idx;
         edtGrupoEventoHora_Internalname = "GRUPOEVENTOHORA_"+sGXsfl_227_fel_idx;
         cmbGrupoEventoEstado_Internalname = "GRUPOEVENTOESTADO_"+sGXsfl_227_fel_idx;
         edtGrupoEventoMotivo_Internalname = "GRUPOEVENTOMOTIVO_"+sGXsfl_227_fel_idx;
      }

      protected void AddRow0X41( )
      {
         // Grid 227 uses the same increment-then-pad pattern as AddRow0X40, with its own counter,
         // so the two grids never share suffixes or indexes.
         nGXsfl_227_idx = (int)(nGXsfl_227_idx+1);
         sGXsfl_227_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_227_idx), 4, 0), 4, "0");
         SubsflControlProps_22741( ) ;
         SendRow0X41( ) ;
      }
   }
}
