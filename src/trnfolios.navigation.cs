/*
 * Loads, checks, steps through and saves one folio-range record, whose key is made of tbCountry,
 * SistemaID, InvoiceSiglaSII, FolioInicial and FolioFinal. The A-prefixed fields hold the values
 * being edited, and the Z-prefixed fields hold a snapshot taken when the record was read.
 * btn_enter and btn_delete compare the two sets to decide whether to insert, update or delete, or
 * to refuse a key change. CheckOptimisticConcurrency1220 compares the same snapshot with a fresh
 * read of the row. The methods share the pr_default cursors, the AnyError flag, RcdFound20 and
 * Gx_mode, so each cursor is closed before another method reuses it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class trnfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks the current record against related data and fills in its derived fields; it reports
      /// problems only through GX_msglist and AnyError, so the caller must read AnyError
      /// afterwards.
      /// </summary>
      protected void CheckExtendedTable1220( )
      {
         nIsDirty_20 = 0;
         Gx_BScreen = 1;
         // Pushes the new Gx_BScreen value out under that attribute name, as every AssignAttri
         // call in this class does for the field it names.
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Cursor 4 looks up the (tbCountry, InvoiceSiglaSII) pair; the code treats status 101 as
         // no matching row, and then it raises the foreign-key message and moves focus to the
         // sigla control.
         pr_default.execute(4, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, "INVOICESIGLASII");
            AnyError = 1;
            GX_FocusControl = dynInvoiceSiglaSII_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Cursor 4 is closed here, so later calls can execute it again with fresh parameters.
         pr_default.close(4);
         /* Using cursor T00129 */
         pr_default.execute(6, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A603FolioCantidad = T00129_A603FolioCantidad[0];
            n603FolioCantidad = T00129_n603FolioCantidad[0];
         }
         else
         {
            nIsDirty_20 = 1;
            A603FolioCantidad = 0;
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         }
         pr_default.close(6);
         nIsDirty_20 = 1;
         // FolioFaltante is FolioFinal minus FolioUsado, and FolioInicial plays no part; for
         // example, final 1500 and used 1200 give 300, and if FolioUsado is larger than FolioFinal
         // the result is negative.
         A211FolioFaltante = (long)(A98FolioFinal-A99FolioUsado);
         AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrimStr( (decimal)(A211FolioFaltante), 10, 0));
         // An insert is refused while FolioEstado equals 3; updates and deletes are not affected
         // by this check.
         if ( ( IsIns( ) ) && ( A100FolioEstado == 3 ) )
         {
            GX_msglist.addItem("Error no se Puede Insertar", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the two cursors that CheckExtendedTable1220 opens, cursors 4 and 6.
      /// </summary>
      protected void CloseExtendedTableCursors1220( )
      {
         pr_default.close(4);
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Runs the same sigla lookup as CheckExtendedTable1220 on cursor 8, for the values passed
      /// in, and writes the result straight into the response as a bracketed list.
      /// </summary>
      protected void gxLoad_24( string A1tbCountry ,
                                short A5InvoiceSiglaSII )
      {
         pr_default.execute(8, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, "INVOICESIGLASII");
            AnyError = 1;
            GX_FocusControl = dynInvoiceSiglaSII_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // A match produces [[]]. A miss appends ,101 before the final bracket and gives [[],101].
         context.GX_webresponse.AddString("[[");
         context.GX_webresponse.AddString("]");
         if ( (pr_default.getStatus(8) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString("]");
         pr_default.close(8);
      }

      /// <summary>
      /// Reads FolioCantidad for the given five-part key on cursor 9 and returns it in the
      /// response. It updates A603FolioCantidad as a side effect.
      /// </summary>
      protected void gxLoad_26( string A1tbCountry ,
                                string A110SistemaID ,
                                short A5InvoiceSiglaSII ,
                                long A141FolioInicial ,
                                long A98FolioFinal )
      {
         /* Using cursor T001214 */
         pr_default.execute(9, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         if ( (pr_default.getStatus(9) != 101) )
         {
            A603FolioCantidad = T001214_A603FolioCantidad[0];
            n603FolioCantidad = T001214_n603FolioCantidad[0];
         }
         else
         {
            A603FolioCantidad = 0;
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("[[");
         // The quantity is written as a quoted string with no decimals; a value of 12 found in the
         // database yields [["12"]], and a missing row yields [["0"],101].
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A603FolioCantidad), 4, 0, ".", ""))));
         context.GX_webresponse.AddString("\"");
         context.GX_webresponse.AddString("]");
         if ( (pr_default.getStatus(9) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString("]");
         pr_default.close(9);
      }

      /// <summary>
      /// Checks only whether a row with the current five-part key exists and records the result in
      /// RcdFound20; no field values are loaded.
      /// </summary>
      protected void GetKey1220( )
      {
         pr_default.execute(10, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound20 = 1;
         }
         else
         {
            RcdFound20 = 0;
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Reads the full record for the current key through cursor 3 and copies every stored field
      /// into the A-prefixed fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00125 */
         pr_default.execute(3, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         // The row counts as found only if the cursor returned one and its tbCountry and SistemaID
         // equal the current values; because of that equality, those two fields are not copied
         // back.
         if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T00125_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T00125_A110SistemaID[0], A110SistemaID) == 0 ) )
         {
            ZM1220( 23) ;
            RcdFound20 = 1;
            A141FolioInicial = T00125_A141FolioInicial[0];
            AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
            A98FolioFinal = T00125_A98FolioFinal[0];
            AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
            A99FolioUsado = T00125_A99FolioUsado[0];
            n99FolioUsado = T00125_n99FolioUsado[0];
            A206FolioCritico = T00125_A206FolioCritico[0];
            n206FolioCritico = T00125_n206FolioCritico[0];
            A207FolioEmitidos = T00125_A207FolioEmitidos[0];
            n207FolioEmitidos = T00125_n207FolioEmitidos[0];
            A208FolioAnulados = T00125_A208FolioAnulados[0];
            n208FolioAnulados = T00125_n208FolioAnulados[0];
            A100FolioEstado = T00125_A100FolioEstado[0];
            n100FolioEstado = T00125_n100FolioEstado[0];
            A210FolioTolerancia = T00125_A210FolioTolerancia[0];
            n210FolioTolerancia = T00125_n210FolioTolerancia[0];
            A509FolioEnvioSap = T00125_A509FolioEnvioSap[0];
            n509FolioEnvioSap = T00125_n509FolioEnvioSap[0];
            A593FolioFechaInicial = T00125_A593FolioFechaInicial[0];
            n593FolioFechaInicial = T00125_n593FolioFechaInicial[0];
            AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
            A592FolioFechaFinal = T00125_A592FolioFechaFinal[0];
            n592FolioFechaFinal = T00125_n592FolioFechaFinal[0];
            AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
            A618FolioAviso = T00125_A618FolioAviso[0];
            n618FolioAviso = T00125_n618FolioAviso[0];
            A5InvoiceSiglaSII = T00125_A5InvoiceSiglaSII[0];
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
            // The key snapshot taken here is what btn_enter and btn_delete later compare against
            // to detect an edited key.
            Z1tbCountry = A1tbCountry;
            Z110SistemaID = A110SistemaID;
            Z5InvoiceSiglaSII = A5InvoiceSiglaSII;
            Z141FolioInicial = A141FolioInicial;
            Z98FolioFinal = A98FolioFinal;
            // Load1220 runs in DSP mode, and the caller's mode is restored afterwards, so a load
            // never leaves the form in display mode.
            sMode20 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1220( ) ;
            // If loading raised an error, the record is treated as not found and its non-key
            // fields are reset.
            if ( AnyError == 1 )
            {
               RcdFound20 = 0;
               InitializeNonKey1220( ) ;
            }
            Gx_mode = sMode20;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the non-key fields are cleared and standaloneModal still runs
            // in DSP mode, so its defaults are applied as they are for a loaded record.
            RcdFound20 = 0;
            InitializeNonKey1220( ) ;
            sMode20 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode20;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Finds the record for the current key. RcdFound20 ends up with the value set by
      /// getByPrimaryKey, which overwrites the one set by GetKey1220.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1220( ) ;
         if ( RcdFound20 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next record in (InvoiceSiglaSII, FolioInicial, FolioFinal) order within the
      /// same tbCountry and SistemaID. RcdFound20 stays 0 when there is none.
      /// </summary>
      protected void move_next( )
      {
         RcdFound20 = 0;
         /* Using cursor T001216 */
         pr_default.execute(11, new Object[] {A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(11) != 101) )
         {
            // The grouped condition is a lexicographic less-than on the three key parts. The loop
            // skips rows ordered before the current key and stops at the first row that is not, or
            // at the first row with a different country or system.
            while ( (pr_default.getStatus(11) != 101) && ( ( T001216_A5InvoiceSiglaSII[0] < A5InvoiceSiglaSII ) || ( T001216_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T001216_A141FolioInicial[0] < A141FolioInicial ) || ( T001216_A141FolioInicial[0] == A141FolioInicial ) && ( T001216_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T001216_A98FolioFinal[0] < A98FolioFinal ) ) && ( StringUtil.StrCmp(T001216_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001216_A110SistemaID[0], A110SistemaID) == 0 ) )
            {
               pr_default.readNext(11);
            }
            // The move succeeds only on a strictly greater key; for example, from (33, 1, 100) a
            // row (33, 101, 200) passes because the sigla is equal and FolioInicial is larger, and
            // the three key fields then take that row's values.
            if ( (pr_default.getStatus(11) != 101) && ( ( T001216_A5InvoiceSiglaSII[0] > A5InvoiceSiglaSII ) || ( T001216_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T001216_A141FolioInicial[0] > A141FolioInicial ) || ( T001216_A141FolioInicial[0] == A141FolioInicial ) && ( T001216_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T001216_A98FolioFinal[0] > A98FolioFinal ) ) && ( StringUtil.StrCmp(T001216_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001216_A110SistemaID[0], A110SistemaID) == 0 ) )
            {
               A5InvoiceSiglaSII = T001216_A5InvoiceSiglaSII[0];
               AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
               A141FolioInicial = T001216_A141FolioInicial[0];
               AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
               A98FolioFinal = T001216_A98FolioFinal[0];
               AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
               RcdFound20 = 1;
            }
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Mirror of move_next: it steps to the record with the largest key below the current one
      /// within the same tbCountry and SistemaID, using cursor 12 and reversed comparisons.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound20 = 0;
         /* Using cursor T001217 */
         pr_default.execute(12, new Object[] {A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(12) != 101) )
         {
            // The reversed comparison skips rows ordered after the current key, so the first row
            // left over is a candidate predecessor.
            while ( (pr_default.getStatus(12) != 101) && ( ( T001217_A5InvoiceSiglaSII[0] > A5InvoiceSiglaSII ) || ( T001217_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T001217_A141FolioInicial[0] > A141FolioInicial ) || ( T001217_A141FolioInicial[0] == A141FolioInicial ) && ( T001217_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T001217_A98FolioFinal[0] > A98FolioFinal ) ) && ( StringUtil.StrCmp(T001217_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001217_A110SistemaID[0], A110SistemaID) == 0 ) )
            {
               pr_default.readNext(12);
            }
            // The move succeeds only on a strictly smaller key; for example, from (33, 101, 200) a
            // row (33, 1, 100) is accepted.
            if ( (pr_default.getStatus(12) != 101) && ( ( T001217_A5InvoiceSiglaSII[0] < A5InvoiceSiglaSII ) || ( T001217_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T001217_A141FolioInicial[0] < A141FolioInicial ) || ( T001217_A141FolioInicial[0] == A141FolioInicial ) && ( T001217_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T001217_A98FolioFinal[0] < A98FolioFinal ) ) && ( StringUtil.StrCmp(T001217_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T001217_A110SistemaID[0], A110SistemaID) == 0 ) )
            {
               A5InvoiceSiglaSII = T001217_A5InvoiceSiglaSII[0];
               AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
               A141FolioInicial = T001217_A141FolioInicial[0];
               AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
               A98FolioFinal = T001217_A98FolioFinal[0];
               AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
               RcdFound20 = 1;
            }
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Decides what a confirm does from the mode, from whether the key exists (GetKey1220) and
      /// from whether the key fields differ from the snapshot taken at load.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1220( ) ;
         if ( IsIns( ) )
         {
            // Each write path in this method first sets FolioCantidad to O603FolioCantidad and
            // clears its flag, so the value from validation is not the one written.
            A603FolioCantidad = O603FolioCantidad;
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            /* Insert record */
            GX_FocusControl = dynInvoiceSiglaSII_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1220( ) ;
            // After a failed insert the focus is cleared instead of staying on the sigla control.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound20 == 1 )
            {
               // The record exists, but its key no longer matches what was loaded. The key parts
               // are put back from the snapshot and an error is raised; for example, a
               // FolioInicial changed from 1 to 51 reverts to 1.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) || ( A5InvoiceSiglaSII != Z5InvoiceSiglaSII ) || ( A141FolioInicial != Z141FolioInicial ) || ( A98FolioFinal != Z98FolioFinal ) )
               {
                  A5InvoiceSiglaSII = Z5InvoiceSiglaSII;
                  AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                  A141FolioInicial = Z141FolioInicial;
                  AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                  A98FolioFinal = Z98FolioFinal;
                  AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // With the key unchanged, delete mode removes the record and any other mode
                  // updates it.
                  if ( IsDlt( ) )
                  {
                     A603FolioCantidad = O603FolioCantidad;
                     n603FolioCantidad = false;
                     AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = dynInvoiceSiglaSII_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     A603FolioCantidad = O603FolioCantidad;
                     n603FolioCantidad = false;
                     AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                     /* Update record */
                     Update1220( ) ;
                     GX_FocusControl = dynInvoiceSiglaSII_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists for the current key and the key differs from the snapshot, so the
               // input is saved as a new record.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) || ( A5InvoiceSiglaSII != Z5InvoiceSiglaSII ) || ( A141FolioInicial != Z141FolioInicial ) || ( A98FolioFinal != Z98FolioFinal ) )
               {
                  A603FolioCantidad = O603FolioCantidad;
                  n603FolioCantidad = false;
                  AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                  /* Insert record */
                  GX_FocusControl = dynInvoiceSiglaSII_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1220( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its row is gone. In UPD mode this means the record
                  // was removed since it was loaded, so an error is raised; in other modes the
                  // input is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     A603FolioCantidad = O603FolioCantidad;
                     n603FolioCantidad = false;
                     AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
                     /* Insert record */
                     GX_FocusControl = dynInvoiceSiglaSII_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1220( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs after every path, including ones that raised an error.
         AfterTrn( ) ;
         // nUserReturn is set only after an update or delete that ended with no error; inserts
         // never set it here.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the loaded record, but only if none of the five key parts changed since it was
      /// read. Otherwise the key is restored from the snapshot and the GXM_getbeforedlt message is
      /// raised.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) || ( A5InvoiceSiglaSII != Z5InvoiceSiglaSII ) || ( A141FolioInicial != Z141FolioInicial ) || ( A98FolioFinal != Z98FolioFinal ) )
         {
            A5InvoiceSiglaSII = Z5InvoiceSiglaSII;
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
            A141FolioInicial = Z141FolioInicial;
            AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
            A98FolioFinal = Z98FolioFinal;
            AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // As in btn_enter, FolioCantidad is reset from O603FolioCantidad before the delete.
            A603FolioCantidad = O603FolioCantidad;
            n603FolioCantidad = false;
            AssignAttri("", false, "A603FolioCantidad", StringUtil.LTrimStr( (decimal)(A603FolioCantidad), 4, 0));
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = dynInvoiceSiglaSII_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Before an update or delete, it re-reads the row through cursor 2 and compares it with the
      /// snapshot taken at load, so changes made by someone else are not overwritten.
      /// </summary>
      protected void CheckOptimisticConcurrency1220( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T00124 */
            pr_default.execute(2, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
            // The code treats status 103 as a locked row: it reports a lock error and skips the
            // comparisons.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FoliosDocumentos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // A missing row, or a change in any of the first five tracked fields, sets
               // Gx_longc. That flag alone is enough to raise the changed-record error below.
               if ( (pr_default.getStatus(2) == 101) || ( Z99FolioUsado != T00124_A99FolioUsado[0] ) || ( Z206FolioCritico != T00124_A206FolioCritico[0] ) || ( Z207FolioEmitidos != T00124_A207FolioEmitidos[0] ) || ( Z208FolioAnulados != T00124_A208FolioAnulados[0] ) || ( Z100FolioEstado != T00124_A100FolioEstado[0] ) )
               {
                  Gx_longc = true;
               }
               // The remaining fields are checked in the same way. The two dates are compared
               // after ResetTime, so only the day counts; the same day at different times matches.
               if ( Gx_longc || ( Z210FolioTolerancia != T00124_A210FolioTolerancia[0] ) || ( Z509FolioEnvioSap != T00124_A509FolioEnvioSap[0] ) || ( DateTimeUtil.ResetTime ( Z593FolioFechaInicial ) != DateTimeUtil.ResetTime ( T00124_A593FolioFechaInicial[0] ) ) || ( DateTimeUtil.ResetTime ( Z592FolioFechaFinal ) != DateTimeUtil.ResetTime ( T00124_A592FolioFechaFinal[0] ) ) || ( Z618FolioAviso != T00124_A618FolioAviso[0] ) )
               {
                  // Each differing field is logged with its old and current values before the
                  // single error is raised, which shows in the log what changed.
                  if ( Z99FolioUsado != T00124_A99FolioUsado[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioUsado");
                     GXUtil.WriteLogRaw("Old: ",Z99FolioUsado);
                     GXUtil.WriteLogRaw("Current: ",T00124_A99FolioUsado[0]);
                  }
                  if ( Z206FolioCritico != T00124_A206FolioCritico[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioCritico");
                     GXUtil.WriteLogRaw("Old: ",Z206FolioCritico);
                     GXUtil.WriteLogRaw("Current: ",T00124_A206FolioCritico[0]);
                  }
                  if ( Z207FolioEmitidos != T00124_A207FolioEmitidos[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioEmitidos");
                     GXUtil.WriteLogRaw("Old: ",Z207FolioEmitidos);
                     GXUtil.WriteLogRaw("Current: ",T00124_A207FolioEmitidos[0]);
                  }
                  if ( Z208FolioAnulados != T00124_A208FolioAnulados[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioAnulados");
                     GXUtil.WriteLogRaw("Old: ",Z208FolioAnulados);
                     GXUtil.WriteLogRaw("Current: ",T00124_A208FolioAnulados[0]);
                  }
                  if ( Z100FolioEstado != T00124_A100FolioEstado[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioEstado");
                     GXUtil.WriteLogRaw("Old: ",Z100FolioEstado);
                     GXUtil.WriteLogRaw("Current: ",T00124_A100FolioEstado[0]);
                  }
                  if ( Z210FolioTolerancia != T00124_A210FolioTolerancia[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioTolerancia");
                     GXUtil.WriteLogRaw("Old: ",Z210FolioTolerancia);
                     GXUtil.WriteLogRaw("Current: ",T00124_A210FolioTolerancia[0]);
                  }
                  if ( Z509FolioEnvioSap != T00124_A509FolioEnvioSap[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioEnvioSap");
                     GXUtil.WriteLogRaw("Old: ",Z509FolioEnvioSap);
                     GXUtil.WriteLogRaw("Current: ",T00124_A509FolioEnvioSap[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z593FolioFechaInicial ) != DateTimeUtil.ResetTime ( T00124_A593FolioFechaInicial[0] ) )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioFechaInicial");
                     GXUtil.WriteLogRaw("Old: ",Z593FolioFechaInicial);
                     GXUtil.WriteLogRaw("Current: ",T00124_A593FolioFechaInicial[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z592FolioFechaFinal ) != DateTimeUtil.ResetTime ( T00124_A592FolioFechaFinal[0] ) )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioFechaFinal");
                     GXUtil.WriteLogRaw("Old: ",Z592FolioFechaFinal);
                     GXUtil.WriteLogRaw("Current: ",T00124_A592FolioFechaFinal[0]);
                  }
                  if ( Z618FolioAviso != T00124_A618FolioAviso[0] )
                  {
                     GXUtil.WriteLog("trnfolios:[seudo value changed for attri]"+"FolioAviso");
                     GXUtil.WriteLogRaw("Old: ",Z618FolioAviso);
                     GXUtil.WriteLogRaw("Current: ",T00124_A618FolioAviso[0]);
                  }
                  // One GXM_waschg message covers all differing fields, and AnyError stops the
                  // caller's write.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FoliosDocumentos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

   }

}
