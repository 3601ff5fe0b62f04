/*
 * Loads, navigates, checks and saves FoliosDocumentos rows for the foliosdocumentos page, keyed by
 * tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial and FolioFinal. getEqualNoModal reads the
 * key, and getByPrimaryKey fills the A fields and keeps the loaded key in the Z fields. move_next
 * and move_previous step to the neighbouring key within the same country and system. btn_enter and
 * btn_delete compare the A key with the Z key to choose insert, update, delete or an error.
 * Insert0H20, Update0H20 and delete run hooks, a concurrency check against the Z values and one
 * cursor write, and EndLevel0H20 then commits or rolls back. AnyError is the shared flag each step
 * checks, and Gx_mode is swapped and restored around display and delete work.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class foliosdocumentos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks up the row for the five key values now in the A fields through cursor 1, copies each
      /// column and its null flag into the A and n fields, and sends each shown value to the page
      /// with AssignAttri. RcdFound20 ends as 1 after a successful load and 0 otherwise, and cursor
      /// 1 is closed in both cases.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000H3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         // A row counts only when the cursor returned one and its tbCountry and SistemaID equal
         // the current ones; anything else takes the not-found branch below.
         if ( ( (pr_default.getStatus(1) != 101) ) && ( StringUtil.StrCmp(T000H3_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000H3_A110SistemaID[0], A110SistemaID) == 0 ) )
         {
            ZM0H20( 25) ;
            RcdFound20 = 1;
            A141FolioInicial = T000H3_A141FolioInicial[0];
            // Numbers are sent to the page with LTrimStr at up to 10 digits and no decimals, so a
            // folio of 1500 is sent as 1500; single-digit fields use Str with width 1, and dates
            // use the 99/99/9999 mask.
            AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
            A98FolioFinal = T000H3_A98FolioFinal[0];
            AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
            A509FolioEnvioSap = T000H3_A509FolioEnvioSap[0];
            n509FolioEnvioSap = T000H3_n509FolioEnvioSap[0];
            AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
            A99FolioUsado = T000H3_A99FolioUsado[0];
            n99FolioUsado = T000H3_n99FolioUsado[0];
            AssignAttri("", false, "A99FolioUsado", StringUtil.LTrimStr( (decimal)(A99FolioUsado), 10, 0));
            A206FolioCritico = T000H3_A206FolioCritico[0];
            n206FolioCritico = T000H3_n206FolioCritico[0];
            AssignAttri("", false, "A206FolioCritico", StringUtil.LTrimStr( (decimal)(A206FolioCritico), 10, 0));
            A207FolioEmitidos = T000H3_A207FolioEmitidos[0];
            n207FolioEmitidos = T000H3_n207FolioEmitidos[0];
            A208FolioAnulados = T000H3_A208FolioAnulados[0];
            n208FolioAnulados = T000H3_n208FolioAnulados[0];
            A100FolioEstado = T000H3_A100FolioEstado[0];
            n100FolioEstado = T000H3_n100FolioEstado[0];
            AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
            A210FolioTolerancia = T000H3_A210FolioTolerancia[0];
            n210FolioTolerancia = T000H3_n210FolioTolerancia[0];
            AssignAttri("", false, "A210FolioTolerancia", StringUtil.LTrimStr( (decimal)(A210FolioTolerancia), 10, 0));
            A616FolioFechaAsignado = T000H3_A616FolioFechaAsignado[0];
            n616FolioFechaAsignado = T000H3_n616FolioFechaAsignado[0];
            AssignAttri("", false, "A616FolioFechaAsignado", context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999"));
            A618FolioAviso = T000H3_A618FolioAviso[0];
            n618FolioAviso = T000H3_n618FolioAviso[0];
            AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
            A592FolioFechaFinal = T000H3_A592FolioFechaFinal[0];
            n592FolioFechaFinal = T000H3_n592FolioFechaFinal[0];
            AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
            A593FolioFechaInicial = T000H3_A593FolioFechaInicial[0];
            n593FolioFechaInicial = T000H3_n593FolioFechaInicial[0];
            AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
            A5InvoiceSiglaSII = T000H3_A5InvoiceSiglaSII[0];
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
            // The loaded key is kept in the Z fields; btn_enter and btn_delete compare against
            // them to tell whether the key on screen still matches the row that was loaded.
            Z1tbCountry = A1tbCountry;
            Z110SistemaID = A110SistemaID;
            Z5InvoiceSiglaSII = A5InvoiceSiglaSII;
            Z141FolioInicial = A141FolioInicial;
            Z98FolioFinal = A98FolioFinal;
            // Load0H20 runs in display mode and the caller's mode is put back afterwards, so the
            // lookup does not change whether the next save inserts, updates or deletes.
            sMode20 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0H20( ) ;
            // If loading reported an error, the record is treated as not found and its non-key
            // fields are reset.
            if ( AnyError == 1 )
            {
               RcdFound20 = 0;
               InitializeNonKey0H20( ) ;
            }
            Gx_mode = sMode20;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound20 = 0;
            InitializeNonKey0H20( ) ;
            // With no row, standaloneModal still runs in display mode, and the caller's mode is
            // restored after it.
            sMode20 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode20;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Reads the key fields via GetKey0H20 and then loads the matching row; the key has to be
      /// read first because the lookup uses the A key fields.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0H20( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key after the current one within the same tbCountry and SistemaID,
      /// ordered by InvoiceSiglaSII, then FolioInicial, then FolioFinal. Only the three key fields
      /// are replaced, and cursor 7 is closed whether or not a following key was found.
      /// </summary>
      protected void move_next( )
      {
         RcdFound20 = 0;
         /* Using cursor T000H9 */
         pr_default.execute(7, new Object[] {A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // && binds tighter than ||, so the test reads: lower sigla; or the same sigla with a
            // lower FolioInicial; or the same sigla and FolioInicial with a lower FolioFinal. The
            // row must also stay in the same country and system. Example: at key (33, 100, 200), a
            // row (33, 100, 150) is skipped and a row (33, 201, 300) stops the loop. A row equal
            // to the current key also stops the loop, but it fails the test below.
            while ( (pr_default.getStatus(7) != 101) && ( ( T000H9_A5InvoiceSiglaSII[0] < A5InvoiceSiglaSII ) || ( T000H9_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T000H9_A141FolioInicial[0] < A141FolioInicial ) || ( T000H9_A141FolioInicial[0] == A141FolioInicial ) && ( T000H9_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T000H9_A98FolioFinal[0] < A98FolioFinal ) ) && ( StringUtil.StrCmp(T000H9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000H9_A110SistemaID[0], A110SistemaID) == 0 ) )
            {
               pr_default.readNext(7);
            }
            // Only a row strictly after the current key and in the same country and system is
            // taken. Reaching a row of another country or system, or the end of the cursor, leaves
            // RcdFound20 at 0.
            if ( (pr_default.getStatus(7) != 101) && ( ( T000H9_A5InvoiceSiglaSII[0] > A5InvoiceSiglaSII ) || ( T000H9_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T000H9_A141FolioInicial[0] > A141FolioInicial ) || ( T000H9_A141FolioInicial[0] == A141FolioInicial ) && ( T000H9_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T000H9_A98FolioFinal[0] > A98FolioFinal ) ) && ( StringUtil.StrCmp(T000H9_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000H9_A110SistemaID[0], A110SistemaID) == 0 ) )
            {
               A5InvoiceSiglaSII = T000H9_A5InvoiceSiglaSII[0];
               AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
               A141FolioInicial = T000H9_A141FolioInicial[0];
               AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
               A98FolioFinal = T000H9_A98FolioFinal[0];
               AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
               RcdFound20 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Mirrors move_next: it uses cursor 8 and reversed comparisons to step to the nearest key
      /// before the current one within the same tbCountry and SistemaID.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound20 = 0;
         /* Using cursor T000H10 */
         pr_default.execute(8, new Object[] {A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A1tbCountry, A110SistemaID});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Skips rows that sort after the current key. Example: at key (33, 100, 200), a row
            // (33, 100, 250) is skipped, and a row (33, 90, 400) stops the loop and is taken
            // below.
            while ( (pr_default.getStatus(8) != 101) && ( ( T000H10_A5InvoiceSiglaSII[0] > A5InvoiceSiglaSII ) || ( T000H10_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T000H10_A141FolioInicial[0] > A141FolioInicial ) || ( T000H10_A141FolioInicial[0] == A141FolioInicial ) && ( T000H10_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T000H10_A98FolioFinal[0] > A98FolioFinal ) ) && ( StringUtil.StrCmp(T000H10_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000H10_A110SistemaID[0], A110SistemaID) == 0 ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T000H10_A5InvoiceSiglaSII[0] < A5InvoiceSiglaSII ) || ( T000H10_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T000H10_A141FolioInicial[0] < A141FolioInicial ) || ( T000H10_A141FolioInicial[0] == A141FolioInicial ) && ( T000H10_A5InvoiceSiglaSII[0] == A5InvoiceSiglaSII ) && ( T000H10_A98FolioFinal[0] < A98FolioFinal ) ) && ( StringUtil.StrCmp(T000H10_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000H10_A110SistemaID[0], A110SistemaID) == 0 ) )
            {
               A5InvoiceSiglaSII = T000H10_A5InvoiceSiglaSII[0];
               AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
               A141FolioInicial = T000H10_A141FolioInicial[0];
               AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
               A98FolioFinal = T000H10_A98FolioFinal[0];
               AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
               RcdFound20 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Handles the confirm action; the mode and RcdFound20 choose the path. Insert mode always
      /// inserts. With a loaded record, a changed key is refused, delete mode deletes and other
      /// modes update. With no loaded record, a changed key inserts, update mode reports the record
      /// as deleted and other modes insert.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The key is read from the form first, so the comparisons with the Z fields below use
         // what the user entered.
         GetKey0H20( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = dynInvoiceSiglaSII_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0H20( ) ;
            // When the insert fails, the focus request set above is cleared.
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
               // A key that differs from the one last loaded means the loaded row is not the one
               // on screen. The three numeric key fields are set back to the loaded values,
               // tbCountry and SistemaID stay as typed, and an error is reported on the country
               // field.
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
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = dynInvoiceSiglaSII_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0H20( ) ;
                  GX_FocusControl = dynInvoiceSiglaSII_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) || ( A5InvoiceSiglaSII != Z5InvoiceSiglaSII ) || ( A141FolioInicial != Z141FolioInicial ) || ( A98FolioFinal != Z98FolioFinal ) )
               {
                  /* Insert record */
                  GX_FocusControl = dynInvoiceSiglaSII_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0H20( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // With the same key as loaded but no row, update mode reports the record-deleted
                  // message instead of inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = dynInvoiceSiglaSII_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0H20( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs on every path. In update or delete mode, a save without errors sets
         // nUserReturn to 1, while EndLevel0H20 sets it to 0 on error.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the delete action and deletes only when the key on screen equals the key last
      /// loaded. Otherwise the numeric key fields are restored from the Z fields, an error is
      /// reported and nothing is deleted.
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
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = dynInvoiceSiglaSII_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Re-reads the stored row through cursor 0 in any mode but insert and compares it with the Z
      /// copies. Status 103 is reported as a locked record. A missing row, or any differing column,
      /// logs the old and current value of each column that differs and reports the record as
      /// changed. Cursor 0 is left open here and closed by EndLevel0H20.
      /// </summary>
      protected void CheckOptimisticConcurrency0H20( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T000H2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FoliosDocumentos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc collects whether anything differs, and a missing row also counts as a
               // change.
               if ( (pr_default.getStatus(0) == 101) || ( Z509FolioEnvioSap != T000H2_A509FolioEnvioSap[0] ) || ( Z99FolioUsado != T000H2_A99FolioUsado[0] ) || ( Z206FolioCritico != T000H2_A206FolioCritico[0] ) || ( Z207FolioEmitidos != T000H2_A207FolioEmitidos[0] ) || ( Z208FolioAnulados != T000H2_A208FolioAnulados[0] ) )
               {
                  Gx_longc = true;
               }
               // The ! applies only to the FolioEstado test because && binds tighter than ||; in
               // every case Gx_longc ends true once any of these columns differs.
               if ( ! Gx_longc && ( Z100FolioEstado != T000H2_A100FolioEstado[0] ) || ( Z210FolioTolerancia != T000H2_A210FolioTolerancia[0] ) || ( DateTimeUtil.ResetTime ( Z616FolioFechaAsignado ) != DateTimeUtil.ResetTime ( T000H2_A616FolioFechaAsignado[0] ) ) || ( Z618FolioAviso != T000H2_A618FolioAviso[0] ) || ( DateTimeUtil.ResetTime ( Z592FolioFechaFinal ) != DateTimeUtil.ResetTime ( T000H2_A592FolioFechaFinal[0] ) ) )
               {
                  Gx_longc = true;
               }
               // Date columns are compared with their time part removed, so two values on the same
               // day at different hours count as equal.
               if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z593FolioFechaInicial ) != DateTimeUtil.ResetTime ( T000H2_A593FolioFechaInicial[0] ) ) )
               {
                  if ( Z509FolioEnvioSap != T000H2_A509FolioEnvioSap[0] )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioEnvioSap");
                     GXUtil.WriteLogRaw("Old: ",Z509FolioEnvioSap);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A509FolioEnvioSap[0]);
                  }
                  if ( Z99FolioUsado != T000H2_A99FolioUsado[0] )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioUsado");
                     GXUtil.WriteLogRaw("Old: ",Z99FolioUsado);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A99FolioUsado[0]);
                  }
                  if ( Z206FolioCritico != T000H2_A206FolioCritico[0] )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioCritico");
                     GXUtil.WriteLogRaw("Old: ",Z206FolioCritico);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A206FolioCritico[0]);
                  }
                  if ( Z207FolioEmitidos != T000H2_A207FolioEmitidos[0] )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioEmitidos");
                     GXUtil.WriteLogRaw("Old: ",Z207FolioEmitidos);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A207FolioEmitidos[0]);
                  }
                  if ( Z208FolioAnulados != T000H2_A208FolioAnulados[0] )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioAnulados");
                     GXUtil.WriteLogRaw("Old: ",Z208FolioAnulados);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A208FolioAnulados[0]);
                  }
                  if ( Z100FolioEstado != T000H2_A100FolioEstado[0] )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioEstado");
                     GXUtil.WriteLogRaw("Old: ",Z100FolioEstado);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A100FolioEstado[0]);
                  }
                  if ( Z210FolioTolerancia != T000H2_A210FolioTolerancia[0] )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioTolerancia");
                     GXUtil.WriteLogRaw("Old: ",Z210FolioTolerancia);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A210FolioTolerancia[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z616FolioFechaAsignado ) != DateTimeUtil.ResetTime ( T000H2_A616FolioFechaAsignado[0] ) )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioFechaAsignado");
                     GXUtil.WriteLogRaw("Old: ",Z616FolioFechaAsignado);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A616FolioFechaAsignado[0]);
                  }
                  if ( Z618FolioAviso != T000H2_A618FolioAviso[0] )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioAviso");
                     GXUtil.WriteLogRaw("Old: ",Z618FolioAviso);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A618FolioAviso[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z592FolioFechaFinal ) != DateTimeUtil.ResetTime ( T000H2_A592FolioFechaFinal[0] ) )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioFechaFinal");
                     GXUtil.WriteLogRaw("Old: ",Z592FolioFechaFinal);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A592FolioFechaFinal[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z593FolioFechaInicial ) != DateTimeUtil.ResetTime ( T000H2_A593FolioFechaInicial[0] ) )
                  {
                     GXUtil.WriteLog("foliosdocumentos:[seudo value changed for attri]"+"FolioFechaInicial");
                     GXUtil.WriteLogRaw("Old: ",Z593FolioFechaInicial);
                     GXUtil.WriteLogRaw("Current: ",T000H2_A593FolioFechaInicial[0]);
                  }
                  // Setting AnyError here stops Insert0H20, Update0H20 and delete before their
                  // writes.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"FoliosDocumentos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the record from the A fields. Each step runs only while AnyError is 0: the
      /// validate hook, the extended-table checks, ZM0H20(0), the concurrency check (which does
      /// nothing in insert mode), the confirm and before-insert hooks, and then the write through
      /// cursor 9. Extended-table cursors are closed on every path.
      /// </summary>
      protected void Insert0H20( )
      {
         BeforeValidate0H20( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0H20( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0H20( 0) ;
            CheckOptimisticConcurrency0H20( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0H20( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0H20( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000H11 */
                     pr_default.execute(9, new Object[] {A141FolioInicial, A98FolioFinal, n509FolioEnvioSap, A509FolioEnvioSap, n99FolioUsado, A99FolioUsado, n206FolioCritico, A206FolioCritico, n207FolioEmitidos, A207FolioEmitidos, n208FolioAnulados, A208FolioAnulados, n100FolioEstado, A100FolioEstado, n210FolioTolerancia, A210FolioTolerancia, n616FolioFechaAsignado, A616FolioFechaAsignado, n618FolioAviso, A618FolioAviso, n592FolioFechaFinal, A592FolioFechaFinal, n593FolioFechaInicial, A593FolioFechaInicial, A1tbCountry, A5InvoiceSiglaSII, A110SistemaID});
                     pr_default.close(9);
                     // The FoliosDocumentos smart-cache entry is marked as updated right after the
                     // write, before its status is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
                     // Status 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0H0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // An error set by the before-insert hook is answered with the
                     // unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is loaded again with Load0H20.
               Load0H20( ) ;
            }
            // EndLevel0H20 commits or rolls back according to AnyError, so it runs on every path
            // that passed the first checks.
            EndLevel0H20( ) ;
         }
         CloseExtendedTableCursors0H20( ) ;
      }

      /// <summary>
      /// Saves the changed range under its key, after the same checks, hooks and concurrency check as
      /// the insert.
      /// </summary>
      protected void Update0H20( )
      {
         BeforeValidate0H20( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0H20( ) ;
         }
         if ( AnyError == 0 )
         {
            // The write happens only if the stored row still matches the Z copies taken at load
            // time.
            CheckOptimisticConcurrency0H20( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0H20( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0H20( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000H12 */
                     pr_default.execute(10, new Object[] {n509FolioEnvioSap, A509FolioEnvioSap, n99FolioUsado, A99FolioUsado, n206FolioCritico, A206FolioCritico, n207FolioEmitidos, A207FolioEmitidos, n208FolioAnulados, A208FolioAnulados, n100FolioEstado, A100FolioEstado, n210FolioTolerancia, A210FolioTolerancia, n616FolioFechaAsignado, A616FolioFechaAsignado, n618FolioAviso, A618FolioAviso, n592FolioFechaFinal, A592FolioFechaFinal, n593FolioFechaInicial, A593FolioFechaInicial, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
                     // Status 103 from the write is reported as a locked record, and
                     // DeferredUpdate0H20 still runs after it.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FoliosDocumentos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0H20( ) ;
                  }
               }
            }
            EndLevel0H20( ) ;
         }
         CloseExtendedTableCursors0H20( ) ;
      }

      /// <summary>
      /// Empty; Update0H20 calls it after each write, whatever the write's status.
      /// </summary>
      protected void DeferredUpdate0H20( )
      {
      }

      /// <summary>
      /// Deletes the range, refused while unused folios of it are recorded. The level ends in delete
      /// mode and the caller's mode is restored afterwards.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0H20( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0H20( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0H20 may set AnyError. AfterConfirm0H20 is called in any case, and
            // only the before-delete hook and the write check the flag.
            OnDeleteControls0H20( ) ;
            AfterConfirm0H20( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0H20( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000H13 */
                  pr_default.execute(11, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
                  pr_default.close(11);
                  dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
               }
            }
         }
         // Gx_mode is DLT only while EndLevel0H20 runs, and then goes back to the caller's value.
         sMode20 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0H20( ) ;
         Gx_mode = sMode20;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Prepares a delete: it runs standaloneModal, computes FolioFaltante, and refuses the delete
      /// when cursor 12 finds a related row.
      /// </summary>
      protected void OnDeleteControls0H20( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            A211FolioFaltante = (long)(A98FolioFinal-A99FolioUsado);
            AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrimStr( (decimal)(A211FolioFaltante), 10, 0));
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000H14 */
            pr_default.execute(12, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
            // Any row from cursor 12 for this key blocks the delete with the Folios No Usados
            // message, and the cursor is closed either way.
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Folios No Usados"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Commits the request's work when no error was recorded, else rolls it back and keeps the user
      /// on the page to read the messages.
      /// </summary>
      protected void EndLevel0H20( )
      {
         // The concurrency check opens cursor 0 only outside insert mode, so this is the only case
         // in which it is closed here.
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0H20( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursor 1, used by the key lookup, is closed before either the commit or the
            // rollback.
            pr_default.close(1);
            context.CommitDataStores("foliosdocumentos",pr_default);
            // trnEnded records that this request's changes were committed.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("foliosdocumentos",pr_default);
         }
         // IsModified is reset whether the work was committed or rolled back.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Empty hook that Insert0H20, Update0H20 and delete run after the concurrency check and
      /// before the before-insert, before-update or before-delete hook. Setting AnyError to 1 in
      /// any of these hooks stops the later steps of the save.
      /// </summary>
      protected void AfterConfirm0H20( )
      {
      }

      /// <summary>
      /// Empty hook run just before the insert write.
      /// </summary>
      protected void BeforeInsert0H20( )
      {
      }

      protected void BeforeUpdate0H20( )
      {
      }

      protected void BeforeDelete0H20( )
      {
      }

      /// <summary>
      /// Empty hook that EndLevel0H20 runs just before the commit; setting AnyError in it turns the
      /// commit into a rollback.
      /// </summary>
      protected void BeforeComplete0H20( )
      {
      }

      /// <summary>
      /// Empty hook run first by Insert0H20, Update0H20 and delete.
      /// </summary>
      protected void BeforeValidate0H20( )
      {
      }

      /// <summary>
      /// Disables each listed control: its Enabled value is set to 0 and then sent to the page with
      /// AssignProp, so the server value and the rendered control agree.
      /// </summary>
      protected void DisableAttributes0H20( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtSistemaID_Enabled = 0;
         AssignProp("", false, edtSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSistemaID_Enabled), 5, 0), true);
         dynInvoiceSiglaSII.Enabled = 0;
         AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynInvoiceSiglaSII.Enabled), 5, 0), true);
         edtFolioInicial_Enabled = 0;
         AssignProp("", false, edtFolioInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInicial_Enabled), 5, 0), true);
         edtFolioFinal_Enabled = 0;
         AssignProp("", false, edtFolioFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFinal_Enabled), 5, 0), true);
         edtFolioUsado_Enabled = 0;
         AssignProp("", false, edtFolioUsado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioUsado_Enabled), 5, 0), true);
         edtFolioCritico_Enabled = 0;
         AssignProp("", false, edtFolioCritico_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioCritico_Enabled), 5, 0), true);
         edtFolioTolerancia_Enabled = 0;
         AssignProp("", false, edtFolioTolerancia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioTolerancia_Enabled), 5, 0), true);
         cmbFolioEnvioSap.Enabled = 0;
         AssignProp("", false, cmbFolioEnvioSap_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFolioEnvioSap.Enabled), 5, 0), true);
         edtFolioFechaAsignado_Enabled = 0;
         AssignProp("", false, edtFolioFechaAsignado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaAsignado_Enabled), 5, 0), true);
         cmbFolioAviso.Enabled = 0;
         AssignProp("", false, cmbFolioAviso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFolioAviso.Enabled), 5, 0), true);
         cmbFolioEstado.Enabled = 0;
         AssignProp("", false, cmbFolioEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFolioEstado.Enabled), 5, 0), true);
         edtFolioFechaInicial_Enabled = 0;
         AssignProp("", false, edtFolioFechaInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaInicial_Enabled), 5, 0), true);
         edtFolioFechaFinal_Enabled = 0;
         AssignProp("", false, edtFolioFechaFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFechaFinal_Enabled), 5, 0), true);
      }
   }
}
