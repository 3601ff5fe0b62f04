/*
 * Runs a web form that inserts, updates, displays or deletes one export document, keyed by
 * document type and folio, with a grid of numbered lines whose subtotals are added into the
 * document total. webExecute runs INITENV and INITTRN. INITTRN answers the Ajax list, lookup and
 * new-row calls directly, and other requests go to a master page object. A-prefixed fields hold
 * current values, Z-prefixed ones hold the values first read (used for concurrency checks), and
 * n-prefixed ones hold null flags. Gx_mode ("INS", "UPD", "DLT", "DSP") steers most steps and is
 * saved and restored around nested calls. Writes go through numbered pr_default cursors and end in
 * a commit or rollback in EndLevel1H53.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Encryption;
   using GeneXus.Metadata;
   using GeneXus.WebControls;
   public partial class exportacionmarca : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the header row for the current A706ExpDTETipo and A705ExpDTEFolio through cursor 3.
      /// If the returned key matches, it copies every column and its null flag into the A fields
      /// and pushes the visible ones to the client. RcdFound53 reports the outcome: 1 for a match
      /// and 0 otherwise, in which case the non-key fields are reset. The same cursor is closed at
      /// the end on both paths, so the method can be called repeatedly within one request.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001H5 */
         pr_default.execute(3, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         // A status other than 101 means a row came back. The two key comparisons also require
         // that the row carries exactly the requested type and folio before it is accepted.
         if ( (pr_default.getStatus(3) != 101) && ( T001H5_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001H5_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
         {
            // ZM1H53 with 36 runs before the A fields are overwritten. Outside insert mode the Z
            // fields take the values just read, and they become the baseline that
            // CheckOptimisticConcurrency1H53 compares against before a write.
            ZM1H53( 36) ;
            RcdFound53 = 1;
            // The user, state and form columns are copied without AssignAttri because they have no
            // visible control; they travel in hidden fields instead.
            A755ExpUsuario = T001H5_A755ExpUsuario[0];
            n755ExpUsuario = T001H5_n755ExpUsuario[0];
            A703ExpDTEEstado = T001H5_A703ExpDTEEstado[0];
            n703ExpDTEEstado = T001H5_n703ExpDTEEstado[0];
            A745ExpDTEForma = T001H5_A745ExpDTEForma[0];
            n745ExpDTEForma = T001H5_n745ExpDTEForma[0];
            A752ExpRutEmisor = T001H5_A752ExpRutEmisor[0];
            n752ExpRutEmisor = T001H5_n752ExpRutEmisor[0];
            // AssignAttri sends the new value to the client under the attribute name, so the
            // browser shows the freshly read record without a full redraw.
            AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
            A753ExpRznSocEmis = T001H5_A753ExpRznSocEmis[0];
            n753ExpRznSocEmis = T001H5_n753ExpRznSocEmis[0];
            AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
            A704ExpDTEFecha = T001H5_A704ExpDTEFecha[0];
            n704ExpDTEFecha = T001H5_n704ExpDTEFecha[0];
            // Dates are sent formatted with the 99/99/9999 picture. Numbers go through LTrimStr
            // with their length and decimals; for example, a net weight of 1234.5 with (8, 2) is
            // sent as "1234.50".
            AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
            A707ExpFechaEmbarque = T001H5_A707ExpFechaEmbarque[0];
            n707ExpFechaEmbarque = T001H5_n707ExpFechaEmbarque[0];
            AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
            A715ExpNave = T001H5_A715ExpNave[0];
            n715ExpNave = T001H5_n715ExpNave[0];
            AssignAttri("", false, "A715ExpNave", A715ExpNave);
            A714ExpMarca = T001H5_A714ExpMarca[0];
            n714ExpMarca = T001H5_n714ExpMarca[0];
            AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
            A717ExpPesoNeto = T001H5_A717ExpPesoNeto[0];
            n717ExpPesoNeto = T001H5_n717ExpPesoNeto[0];
            AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
            A716ExpPesoBruto = T001H5_A716ExpPesoBruto[0];
            n716ExpPesoBruto = T001H5_n716ExpPesoBruto[0];
            AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
            A719ExpPuertoOrigen = T001H5_A719ExpPuertoOrigen[0];
            n719ExpPuertoOrigen = T001H5_n719ExpPuertoOrigen[0];
            // Port and transport codes are short integers, so they are cast to decimal before
            // formatting; with (4, 0) an origin port of 12 is sent as "12".
            AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
            A718ExpPuertoDestino = T001H5_A718ExpPuertoDestino[0];
            n718ExpPuertoDestino = T001H5_n718ExpPuertoDestino[0];
            AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
            A725ExpVin = T001H5_A725ExpVin[0];
            n725ExpVin = T001H5_n725ExpVin[0];
            AssignAttri("", false, "A725ExpVin", A725ExpVin);
            A754ExpTasaIVA = T001H5_A754ExpTasaIVA[0];
            n754ExpTasaIVA = T001H5_n754ExpTasaIVA[0];
            A787ExpTipoCambio = T001H5_A787ExpTipoCambio[0];
            n787ExpTipoCambio = T001H5_n787ExpTipoCambio[0];
            AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
            A788ExpCosto = T001H5_A788ExpCosto[0];
            n788ExpCosto = T001H5_n788ExpCosto[0];
            AssignAttri("", false, "A788ExpCosto", StringUtil.LTrimStr( A788ExpCosto, 12, 2));
            A789ExpCostoAdicional = T001H5_A789ExpCostoAdicional[0];
            n789ExpCostoAdicional = T001H5_n789ExpCostoAdicional[0];
            AssignAttri("", false, "A789ExpCostoAdicional", StringUtil.LTrimStr( A789ExpCostoAdicional, 12, 2));
            A698ClienteAcreedor = T001H5_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001H5_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            A729MTCodigo = T001H5_A729MTCodigo[0];
            n729MTCodigo = T001H5_n729MTCodigo[0];
            AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
            A403MonedaCodigo = T001H5_A403MonedaCodigo[0];
            n403MonedaCodigo = T001H5_n403MonedaCodigo[0];
            AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
            A212FPCodigo = T001H5_A212FPCodigo[0];
            n212FPCodigo = T001H5_n212FPCodigo[0];
            AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
            // The Z key is set to the key just found. btn_enter and btn_delete compare it with the
            // A key to detect that the user changed the type or folio after loading the record.
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            // The mode is switched to "DSP" only for the duration of Load1H53 and then put back
            // from sMode53, so the caller's mode survives the reload.
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Load1H53 rereads the row with cursor 9, which also brings the customer name, address
            // and country and the stored total, and snapshots everything into the Z fields.
            Load1H53( ) ;
            // An error raised during the load discards the match: RcdFound53 drops back to 0 and
            // the non-key fields are cleared, so callers see the record as not found.
            if ( AnyError == 1 )
            {
               RcdFound53 = 0;
               InitializeNonKey1H53( ) ;
            }
            Gx_mode = sMode53;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row for this key: the non-key fields are reset and standaloneModal runs under
            // "DSP". In that mode it only disables the enter image button and skips the update and
            // insert defaults. The caller's mode is restored afterwards.
            RcdFound53 = 0;
            InitializeNonKey1H53( ) ;
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode53;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Closing cursor 3 here frees it for the next lookup. EndLevel1H53 closes it again after
         // a commit or rollback.
         pr_default.close(3);
      }

      /// <summary>
      /// Checks with GetKey1H53 whether the key exists, then loads the full row with
      /// getByPrimaryKey. RcdFound53 ends up as getByPrimaryKey sets it, whatever GetKey1H53 found.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1H53( ) ;
         if ( RcdFound53 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds a neighbouring key using cursor 15. Rows that carry the current type and folio are
      /// skipped, and the first row with a different key becomes the current key with RcdFound53
      /// set to 1. When the cursor runs out, the key is left unchanged and RcdFound53 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound53 = 0;
         pr_default.execute(15, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(15) != 101) )
         {
            // The loop steps past any rows that still carry the current key, so the current record
            // is never returned as its own neighbour.
            while ( (pr_default.getStatus(15) != 101) && ( T001H19_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001H19_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
            {
               pr_default.readNext(15);
            }
            // Only a row whose type or folio differs is taken; reaching status 101 inside the loop
            // leaves RcdFound53 at 0.
            if ( (pr_default.getStatus(15) != 101) && ( ( T001H19_A706ExpDTETipo[0] != A706ExpDTETipo ) || ( T001H19_A705ExpDTEFolio[0] != A705ExpDTEFolio ) ) )
            {
               A706ExpDTETipo = T001H19_A706ExpDTETipo[0];
               A705ExpDTEFolio = T001H19_A705ExpDTEFolio[0];
               RcdFound53 = 1;
            }
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Same walk as move_next but with cursor 16, reading the T001H20 buffers. The first row with
      /// a different key becomes current and sets RcdFound53 to 1.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound53 = 0;
         pr_default.execute(16, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(16) != 101) )
         {
            while ( (pr_default.getStatus(16) != 101) && ( T001H20_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001H20_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
            {
               pr_default.readNext(16);
            }
            if ( (pr_default.getStatus(16) != 101) && ( ( T001H20_A706ExpDTETipo[0] != A706ExpDTETipo ) || ( T001H20_A705ExpDTEFolio[0] != A705ExpDTEFolio ) ) )
            {
               A706ExpDTETipo = T001H20_A706ExpDTETipo[0];
               A705ExpDTEFolio = T001H20_A705ExpDTEFolio[0];
               RcdFound53 = 1;
            }
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Handles the Enter (confirm) event. GetKey1H53 first sets RcdFound53 to whether the key
      /// exists, and that flag together with the mode chooses insert, update, delete or an error.
      /// Every branch that writes first resets A724ExpTotal to O724ExpTotal, so line processing
      /// starts from the total as it was when the form was sent. After the write, AfterTrn shows
      /// the end message and may reset the form. A successful write in any writing mode sets
      /// context.nUserReturn to 1.
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed = 1 tells DrawControls that, if this post ends without error, the grid is
         // rebuilt from stored lines instead of the posted rows.
         nKeyPressed = 1;
         GetKey1H53( ) ;
         // In insert mode the write is attempted whether or not the key already exists. A
         // duplicate key is caught from the insert cursor's status inside Insert1H53.
         if ( IsIns( )  )
         {
            // The insert starts from the total as last sent, so each inserted line adds its
            // subtotal exactly once. For example, O724ExpTotal 0 and lines of 100 and 50 give 150.
            A724ExpTotal = O724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            // Focus is placed on the customer combo in advance and cleared again if the insert
            // fails, so a failed insert leaves focus on the field that raised the error.
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1H53( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The record exists. Update and delete are only allowed when the key on screen is the
            // one that was loaded.
            if ( RcdFound53 == 1 )
            {
               // The key was edited after loading: the user must fetch the record under the new
               // key first, so nothing is written and the type field gets focus.
               if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EXPDTETIPO");
                  AnyError = 1;
                  GX_FocusControl = cmbExpDTETipo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  // Deleting also starts from the original total; delete subtracts each line's
                  // subtotal from it while removing the lines.
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  // delete removes every stored line and then the header, and commits or rolls
                  // back. AfterTrn runs here and once more at the end of btn_enter; the second
                  // call finds trnEnded already cleared and only blanks the message text.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = dynClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // The update path restores the total base too, so ProcessLevel1H53 applies each
                  // row's change to the total as it was before this post.
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  /* Update record */
                  Update1H53( ) ;
                  GX_FocusControl = dynClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No record exists under the current key. If that key differs from the loaded one,
               // the form is treated as a new record and inserted.
               if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
               {
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  GX_FocusControl = dynClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1H53( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is the one loaded but the record is gone: in update mode this means it
                  // was deleted after being read, which is reported on the type field.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EXPDTETIPO");
                     AnyError = 1;
                     GX_FocusControl = cmbExpDTETipo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Outside update mode a missing record under the loaded key is inserted.
                     A724ExpTotal = O724ExpTotal;
                     n724ExpTotal = false;
                     AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                     GX_FocusControl = dynClienteAcreedor_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert1H53( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn reports the end-of-transaction message and, after a committed insert, clears
         // the form for the next document.
         AfterTrn( ) ;
         // nUserReturn = 1 is set only for the writing modes and only when no error was raised.
         if ( IsIns( )  || IsUpd( )  || IsDlt( )  )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the Delete event. It refuses unless the key on screen equals the key that was
      /// loaded, because deleting by an edited key would remove a record the user never saw.
      /// Otherwise it restores the original total and runs delete followed by AfterTrn. Errors stay
      /// in AnyError and in the message list for rendering.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "EXPDTETIPO");
            AnyError = 1;
            GX_FocusControl = cmbExpDTETipo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            A724ExpTotal = O724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }

      /// <summary>
      /// Outside insert mode, rereads the header through cursor 2 and compares each stored column
      /// with the Z value captured when the form was loaded. Status 103 is reported with the lock
      /// message. A missing row or any differing column logs each changed field with its old and
      /// current value and raises the "was changed" error. That error stops Update1H53 or delete
      /// before they write. Dates are compared after ResetTime, so only the date part counts.
      /// </summary>
      protected void CheckOptimisticConcurrency1H53( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001H4 */
            pr_default.execute(2, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            // Status 103 is reported with the lock message. No field comparison happens in that
            // case.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Exportacion"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result of the comparisons, which are split over several
               // conditions so that no single expression grows too long.
               Gx_longc = false;
               // Status 101 means the row no longer exists, which counts as changed just like a
               // differing column.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z755ExpUsuario, T001H4_A755ExpUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z703ExpDTEEstado, T001H4_A703ExpDTEEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z745ExpDTEForma, T001H4_A745ExpDTEForma[0]) != 0 ) || ( StringUtil.StrCmp(Z752ExpRutEmisor, T001H4_A752ExpRutEmisor[0]) != 0 ) || ( StringUtil.StrCmp(Z753ExpRznSocEmis, T001H4_A753ExpRznSocEmis[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Each later block only runs while Gx_longc is still false, so comparison stops at
               // the first difference found. The logging below checks every field again on its
               // own.
               if ( ! Gx_longc && ( ( DateTimeUtil.ResetTime ( Z704ExpDTEFecha ) != DateTimeUtil.ResetTime ( T001H4_A704ExpDTEFecha[0] ) ) || ( DateTimeUtil.ResetTime ( Z707ExpFechaEmbarque ) != DateTimeUtil.ResetTime ( T001H4_A707ExpFechaEmbarque[0] ) ) || ( StringUtil.StrCmp(Z715ExpNave, T001H4_A715ExpNave[0]) != 0 ) || ( StringUtil.StrCmp(Z714ExpMarca, T001H4_A714ExpMarca[0]) != 0 ) || ( Z717ExpPesoNeto != T001H4_A717ExpPesoNeto[0] ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( Z716ExpPesoBruto != T001H4_A716ExpPesoBruto[0] ) || ( Z719ExpPuertoOrigen != T001H4_A719ExpPuertoOrigen[0] ) || ( Z718ExpPuertoDestino != T001H4_A718ExpPuertoDestino[0] ) || ( StringUtil.StrCmp(Z725ExpVin, T001H4_A725ExpVin[0]) != 0 ) || ( Z754ExpTasaIVA != T001H4_A754ExpTasaIVA[0] ) ) )
               {
                  Gx_longc = true;
               }
               // Exchange rate, costs, customer and transport are compared in this group. Decimals
               // are compared exactly, so 10.50 against 10.5 is not a difference.
               if ( ! Gx_longc && ( ( Z787ExpTipoCambio != T001H4_A787ExpTipoCambio[0] ) || ( Z788ExpCosto != T001H4_A788ExpCosto[0] ) || ( Z789ExpCostoAdicional != T001H4_A789ExpCostoAdicional[0] ) || ( StringUtil.StrCmp(Z698ClienteAcreedor, T001H4_A698ClienteAcreedor[0]) != 0 ) || ( Z729MTCodigo != T001H4_A729MTCodigo[0] ) ) )
               {
                  Gx_longc = true;
               }
               // The currency and payment-form codes are tested together with Gx_longc in the
               // final condition that decides whether the record counts as changed.
               if ( Gx_longc || ( StringUtil.StrCmp(Z403MonedaCodigo, T001H4_A403MonedaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z212FPCodigo, T001H4_A212FPCodigo[0]) != 0 ) )
               {
                  // Logging covers only fields whose values differ. Each entry writes the field
                  // name, then the Z value, then the value now in the database.
                  if ( StringUtil.StrCmp(Z755ExpUsuario, T001H4_A755ExpUsuario[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpUsuario");
                     GXUtil.WriteLogRaw("Old: ",Z755ExpUsuario);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A755ExpUsuario[0]);
                  }
                  if ( StringUtil.StrCmp(Z703ExpDTEEstado, T001H4_A703ExpDTEEstado[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpDTEEstado");
                     GXUtil.WriteLogRaw("Old: ",Z703ExpDTEEstado);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A703ExpDTEEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z745ExpDTEForma, T001H4_A745ExpDTEForma[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpDTEForma");
                     GXUtil.WriteLogRaw("Old: ",Z745ExpDTEForma);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A745ExpDTEForma[0]);
                  }
                  if ( StringUtil.StrCmp(Z752ExpRutEmisor, T001H4_A752ExpRutEmisor[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpRutEmisor");
                     GXUtil.WriteLogRaw("Old: ",Z752ExpRutEmisor);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A752ExpRutEmisor[0]);
                  }
                  if ( StringUtil.StrCmp(Z753ExpRznSocEmis, T001H4_A753ExpRznSocEmis[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpRznSocEmis");
                     GXUtil.WriteLogRaw("Old: ",Z753ExpRznSocEmis);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A753ExpRznSocEmis[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z704ExpDTEFecha ) != DateTimeUtil.ResetTime ( T001H4_A704ExpDTEFecha[0] ) )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpDTEFecha");
                     GXUtil.WriteLogRaw("Old: ",Z704ExpDTEFecha);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A704ExpDTEFecha[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z707ExpFechaEmbarque ) != DateTimeUtil.ResetTime ( T001H4_A707ExpFechaEmbarque[0] ) )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpFechaEmbarque");
                     GXUtil.WriteLogRaw("Old: ",Z707ExpFechaEmbarque);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A707ExpFechaEmbarque[0]);
                  }
                  if ( StringUtil.StrCmp(Z715ExpNave, T001H4_A715ExpNave[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpNave");
                     GXUtil.WriteLogRaw("Old: ",Z715ExpNave);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A715ExpNave[0]);
                  }
                  if ( StringUtil.StrCmp(Z714ExpMarca, T001H4_A714ExpMarca[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpMarca");
                     GXUtil.WriteLogRaw("Old: ",Z714ExpMarca);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A714ExpMarca[0]);
                  }
                  if ( Z717ExpPesoNeto != T001H4_A717ExpPesoNeto[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpPesoNeto");
                     GXUtil.WriteLogRaw("Old: ",Z717ExpPesoNeto);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A717ExpPesoNeto[0]);
                  }
                  if ( Z716ExpPesoBruto != T001H4_A716ExpPesoBruto[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpPesoBruto");
                     GXUtil.WriteLogRaw("Old: ",Z716ExpPesoBruto);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A716ExpPesoBruto[0]);
                  }
                  if ( Z719ExpPuertoOrigen != T001H4_A719ExpPuertoOrigen[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpPuertoOrigen");
                     GXUtil.WriteLogRaw("Old: ",Z719ExpPuertoOrigen);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A719ExpPuertoOrigen[0]);
                  }
                  if ( Z718ExpPuertoDestino != T001H4_A718ExpPuertoDestino[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpPuertoDestino");
                     GXUtil.WriteLogRaw("Old: ",Z718ExpPuertoDestino);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A718ExpPuertoDestino[0]);
                  }
                  if ( StringUtil.StrCmp(Z725ExpVin, T001H4_A725ExpVin[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpVin");
                     GXUtil.WriteLogRaw("Old: ",Z725ExpVin);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A725ExpVin[0]);
                  }
                  if ( Z754ExpTasaIVA != T001H4_A754ExpTasaIVA[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpTasaIVA");
                     GXUtil.WriteLogRaw("Old: ",Z754ExpTasaIVA);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A754ExpTasaIVA[0]);
                  }
                  if ( Z787ExpTipoCambio != T001H4_A787ExpTipoCambio[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpTipoCambio");
                     GXUtil.WriteLogRaw("Old: ",Z787ExpTipoCambio);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A787ExpTipoCambio[0]);
                  }
                  if ( Z788ExpCosto != T001H4_A788ExpCosto[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpCosto");
                     GXUtil.WriteLogRaw("Old: ",Z788ExpCosto);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A788ExpCosto[0]);
                  }
                  if ( Z789ExpCostoAdicional != T001H4_A789ExpCostoAdicional[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpCostoAdicional");
                     GXUtil.WriteLogRaw("Old: ",Z789ExpCostoAdicional);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A789ExpCostoAdicional[0]);
                  }
                  if ( StringUtil.StrCmp(Z698ClienteAcreedor, T001H4_A698ClienteAcreedor[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ClienteAcreedor");
                     GXUtil.WriteLogRaw("Old: ",Z698ClienteAcreedor);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A698ClienteAcreedor[0]);
                  }
                  if ( Z729MTCodigo != T001H4_A729MTCodigo[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"MTCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z729MTCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A729MTCodigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z403MonedaCodigo, T001H4_A403MonedaCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"MonedaCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z403MonedaCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A403MonedaCodigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z212FPCodigo, T001H4_A212FPCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"FPCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z212FPCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A212FPCodigo[0]);
                  }
                  // One error message covers all differences. AnyError = 1 stops the calling write
                  // method before its cursor runs.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Exportacion"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Returns early when GxWebError is already set and otherwise returns as well; no setup
      /// happens here.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
         return  ;
      }

      /// <summary>
      /// Reads the first URL parameter, decrypts it in case it came from an Ajax call, and
      /// dispatches on it. "dyncall" and the gxajaxCallCrl_* names answer a dropdown list request.
      /// The gxajaxExecAct_gxLoad_* names answer a lookup of one foreign key, and the new-row name
      /// returns extra grid rows; each of these returns right away. Event posts reread the first
      /// parameter, and a plain request goes back to the raw value. The method then takes the key,
      /// mode and user, ensures the session cookie, and sets up controls.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "ExpDTETipo");
         // The raw value is kept so a plain, non-Ajax request can return to it after the decrypt
         // attempt has replaced gxfirstwebparm.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // setAjaxCallMode makes webExecute skip the master page, so only the JSON written by
            // the list method reaches the client.
            setAjaxCallMode();
            // Every Ajax branch refuses the request by setting GxWebError = 1 when IsValidAjaxCall
            // fails; webExecute then renders nothing.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // GetNextPar supplies the list name, which dyncall maps to one of the list methods.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CLIENTEACREEDOR") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLACLIENTEACREEDOR1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPMARCA") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAEXPMARCA1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_MTCODIGO") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAMTCODIGO1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_MONEDACODIGO") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAMONEDACODIGO1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPPUERTOORIGEN") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAEXPPUERTOORIGEN1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_FPCODIGO") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAFPCODIGO1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPPUERTODESTINO") == 0 )
         {
            // The destination-port list depends on the customer's country, so the country is read
            // from the request before the list is built.
            A744ClientePais = GetPar( "ClientePais");
            n744ClientePais = false;
            AssignAttri("", false, "A744ClientePais", A744ClientePais);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAEXPPUERTODESTINO1H53( A744ClientePais) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_37") == 0 )
         {
            // Each lookup branch reads its code from the request, stores it with the null flag
            // cleared, and passes it to the gxLoad method that writes the reply.
            A698ClienteAcreedor = GetPar( "ClienteAcreedor");
            n698ClienteAcreedor = false;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_37( A698ClienteAcreedor) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_38") == 0 )
         {
            // The transport code arrives as text and is converted with NumberUtil.Val, for example
            // "4" becomes 4.
            A729MTCodigo = (short)(NumberUtil.Val( GetPar( "MTCodigo"), "."));
            n729MTCodigo = false;
            AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_38( A729MTCodigo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_39") == 0 )
         {
            A403MonedaCodigo = GetPar( "MonedaCodigo");
            n403MonedaCodigo = false;
            AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_39( A403MonedaCodigo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_40") == 0 )
         {
            A212FPCodigo = GetPar( "FPCodigo");
            n212FPCodigo = false;
            AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_40( A212FPCodigo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Ajax event posts continue into the normal startup; only the first parameter is
            // reread, because the decrypt step above replaced it.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "ExpDTETipo");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "ExpDTETipo");
         }
         else
         {
            // The new-row request is served before the generic Ajax check, because
            // gxnrGridexportacionservicio_detalle_newrow_invoke performs its own check after
            // reading its parameters.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridexportacionservicio_detalle") == 0 )
            {
               gxnrGridexportacionservicio_detalle_newrow_invoke( ) ;
               return  ;
            }
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // A plain request goes back to the raw first parameter, since it was never encrypted.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only on a normal first load is the record identity taken from the URL. The first
         // parameter is the document type, and ExpDTEFolio, Mode and ExpUsuario follow unless the
         // first parameter is "viewer". For example, the values 110, 5 and "UPD" open folio 5 of
         // type 110 for update.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
            AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
            // For "viewer", the type and folio are read again by name in standaloneStartupServer,
            // which also forces display mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               A705ExpDTEFolio = (long)(NumberUtil.Val( GetPar( "ExpDTEFolio"), "."));
               AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AV7ExpUsuario = GetPar( "ExpUsuario");
               AssignAttri("", false, "AV7ExpUsuario", AV7ExpUsuario);
            }
         }
         // Without a GX_SESSION_ID cookie, one is created holding the encryption key encrypted
         // with the server key. GXKey is then recovered from it and checks the hidden-field hash
         // on every post.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // The description meta tag is added only for full page requests, not for single-page
         // navigation.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Exportacion Marca", 0) ;
         }
         // The redirect target, return flag and handled flag are cleared so each request starts
         // without leftovers from an earlier one.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus goes to the customer combo only on full page requests, so Ajax answers do not
         // move the user's cursor.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // When the browser has no local storage, the current URL is pushed on the server side
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Serves the request for extra blank grid rows. It reads the row count, the starting index
      /// and its padded text form, plus the mode, and validates the Ajax call before building the
      /// rows.
      /// </summary>
      protected void gxnrGridexportacionservicio_detalle_newrow_invoke( )
      {
         nRC_GXsfl_185 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_185"), "."));
         nGXsfl_185_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_185_idx"), "."));
         sGXsfl_185_idx = GetPar( "sGXsfl_185_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridexportacionservicio_detalle_newrow( ) ;
         return  ;
      }

      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores, looks up the
      /// four named stores and marks the object as the main program.
      /// </summary>
      public exportacionmarca( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Constructor for use by another object: it shares the caller's context, is not the main
      /// program, and takes the same four data stores from that context.
      /// </summary>
      public exportacionmarca( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Entry point for callers. It copies the key, mode and user into fields, runs the page, then
      /// writes the possibly changed values back through the ref parameters, so a caller can learn,
      /// for example, the key of a record just inserted.
      /// </summary>
      public void execute( ref short aP0_ExpDTETipo ,
                      ref long aP1_ExpDTEFolio ,
                      ref string aP2_Gx_mode ,
                      ref string aP3_ExpUsuario )
      {
         this.A706ExpDTETipo = aP0_ExpDTETipo;
         this.A705ExpDTEFolio = aP1_ExpDTEFolio;
         this.Gx_mode = aP2_Gx_mode;
         this.AV7ExpUsuario = aP3_ExpUsuario;
         executePrivate();
         aP0_ExpDTETipo=this.A706ExpDTETipo;
         aP1_ExpDTEFolio=this.A705ExpDTEFolio;
         aP2_Gx_mode=this.Gx_mode;
         aP3_ExpUsuario=this.AV7ExpUsuario;
      }

      private void executePrivate( )
      {
         // isStatic is cleared before each run so webExecute treats the call as a dynamic request.
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Creates the nine combo box objects. webExecute calls this before initialize on a fresh
      /// object because initialize_properties and the later steps set properties on them.
      /// </summary>
      protected override void createObjects( )
      {
         dynClienteAcreedor = new GeneXus.WebControls.GXCombobox();
         dynExpMarca = new GeneXus.WebControls.GXCombobox();
         cmbExpDTETipo = new GeneXus.WebControls.GXCombobox();
         dynMTCodigo = new GeneXus.WebControls.GXCombobox();
         dynMonedaCodigo = new GeneXus.WebControls.GXCombobox();
         dynExpPuertoOrigen = new GeneXus.WebControls.GXCombobox();
         dynFPCodigo = new GeneXus.WebControls.GXCombobox();
         dynExpPuertoDestino = new GeneXus.WebControls.GXCombobox();
         cmbExpLinNro = new GeneXus.WebControls.GXCombobox();
      }

      /// <summary>
      /// Runs one request: first-time setup, INITENV, INITTRN, and then, unless an error was set or
      /// the request was an Ajax call already answered, the master page with this form as its data
      /// area. For Ajax requests it then writes the JSON response or carries out a pending
      /// redirect. cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         // initialized is 0 on a fresh object, so the controls and field defaults are created only
         // once per instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // Ajax list, lookup and new-row calls set Ajax call mode in INITTRN and have already
         // written their answer, so they skip the master page.
         if ( GxWebError == 0 && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context built from this request's handle, data stores and
            // HTTP context.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] { new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For Ajax requests the answer is the JSON response, unless a redirect is pending. In
            // that case headers are rendered and the redirect and queued Ajax commands are sent
            // instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse()) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// After drawing, snaps each combo-backed attribute to a value its combo accepts, using
      /// getValidValue, and pushes the result to the client. Numeric codes are formatted to their
      /// field width and trimmed first; for example, transport code 3 goes through Str(3, 2, 0) and
      /// Trim to "3", which matches the item codes. Combos with no items are left alone.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         }
         if ( dynExpMarca.ItemCount > 0 )
         {
            A714ExpMarca = dynExpMarca.getValidValue(A714ExpMarca);
            n714ExpMarca = false;
            AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
         }
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            // The type has no null flag because it is part of the key.
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
            AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
         }
         if ( dynMTCodigo.ItemCount > 0 )
         {
            A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0))), "."));
            n729MTCodigo = false;
            AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
         }
         if ( dynMonedaCodigo.ItemCount > 0 )
         {
            A403MonedaCodigo = dynMonedaCodigo.getValidValue(A403MonedaCodigo);
            n403MonedaCodigo = false;
            AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
         }
         if ( dynExpPuertoOrigen.ItemCount > 0 )
         {
            A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0))), "."));
            n719ExpPuertoOrigen = false;
            AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
         }
         if ( dynFPCodigo.ItemCount > 0 )
         {
            A212FPCodigo = dynFPCodigo.getValidValue(A212FPCodigo);
            n212FPCodigo = false;
            AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
         }
         if ( dynExpPuertoDestino.ItemCount > 0 )
         {
            A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0))), "."));
            n718ExpPuertoDestino = false;
            AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
         }
      }

      /// <summary>
      /// Renders the page unless a redirect is pending. It hides standard buttons by mode, sets the
      /// confirmation message, writes all controls, then snaps combo values. For Ajax requests
      /// output is switched off first, because the client only takes the JSON.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // A pending redirect ends drawing here, so no HTML is produced for a page the browser is
         // about to leave.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         DrawControls( ) ;
         fix_multi_value_controls();
      }

      /// <summary>
      /// The view: the caption and the standard buttons; in the document's group the issuer, the
      /// customer with its address, the brand and VIN (read-only), the document (type, folio, date),
      /// the shipment (transport, payment, ship, shipping date, currency with its exchange rate,
      /// ports, weights, costs), the grid of lines with the total, and the confirm, cancel and delete
      /// buttons. The grid shows the posted rows again unless a confirm has just been saved, else the
      /// stored lines, then blank rows to add more outside display and delete modes.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // The navigation and select buttons are written with their Visible fields, which
         // disable_std_buttons sets to 0 before drawing. The enter and delete image buttons also
         // pass their Enabled state.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         // Opens the data group; the matching </fieldset> is written after the total.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Exportación Marca", 1, 0, "px", 0, "px", "Group", "", "HLP_ExportacionMarca.htm");
         context.WriteHtmlText( "<table id=\""+tblTable11_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>Emisor</td><td>") ;
         // Text edits get the trimmed value, the Enabled field and a maximum length. The issuer
         // name is read-only because its Enabled field is 0 from initialize_properties and
         // standaloneNotModal.
         GxWebStd.gx_single_line_edit( context, edtExpRznSocEmis_Internalname, StringUtil.RTrim( A753ExpRznSocEmis), edtExpRznSocEmis_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor2_Internalname, "Cliente", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Combos are written with their current value trimmed; the items come from the list
         // methods run in standaloneNotModal.
         GxWebStd.gx_combobox_ctrl1( context, dynClienteAcreedor, StringUtil.RTrim( A698ClienteAcreedor), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor3_Internalname, "Dirección", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteDireccion_Internalname, StringUtil.RTrim( A699ClienteDireccion), edtClienteDireccion_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor4_Internalname, "Marca", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynExpMarca, StringUtil.RTrim( A714ExpMarca), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexpvin_Internalname, "VIN", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpVin_Internalname, StringUtil.RTrim( A725ExpVin), edtExpVin_Enabled, 30, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<table id=\""+tblTable9_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor_Internalname, "RUT emisor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpRutEmisor_Internalname, StringUtil.RTrim( A752ExpRutEmisor), edtExpRutEmisor_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "<table id=\""+tblTable10_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor2_Internalname, "Tipo documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The document type combo gets the value as trimmed text, matching the item codes "110",
         // "111" and "112" added in init_web_controls.
         GxWebStd.gx_combobox_ctrl1( context, cmbExpDTETipo, StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolio_Internalname, "Folio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpDTEFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A705ExpDTEFolio), 10, 0, ",", "")), edtExpDTEFolio_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>Fecha</td><td>") ;
         // Dates use the same 99/99/9999 picture in which they are read back by CToD on the next
         // post.
         GxWebStd.gx_single_line_edit( context, edtExpDTEFecha_Internalname, context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"), edtExpDTEFecha_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<table id=\""+tblTable16_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexpfechaembarque2_Internalname, "Medio transporte", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynMTCodigo, StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0)), "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago_Internalname, "Forma de pago", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynFPCodigo, StringUtil.RTrim( A212FPCodigo), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexpnave_Internalname, "Nave", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpNave_Internalname, StringUtil.RTrim( A715ExpNave), edtExpNave_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexpfechaembarque_Internalname, "Fecha embarque", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpFechaEmbarque_Internalname, context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"), edtExpFechaEmbarque_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmonedacodigo_Internalname, "Moneda", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynMonedaCodigo, StringUtil.RTrim( A403MonedaCodigo), "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmonedacodigo2_Internalname, "Tipo de cambio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The exchange rate is shown with two decimals and is not editable, because
         // standaloneNotModal sets its Enabled field to 0.
         GxWebStd.gx_single_line_edit( context, edtExpTipoCambio_Internalname, StringUtil.LTrim( StringUtil.NToC( A787ExpTipoCambio, 8, 2, ",", "")), edtExpTipoCambio_Enabled, 8, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexppuertoorigen_Internalname, "Puerto origen", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynExpPuertoOrigen, StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0)), "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexppuertodestino_Internalname, "Puerto destino", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The destination-port items are those of the customer's country, rebuilt whenever the
         // country changes.
         GxWebStd.gx_combobox_ctrl1( context, dynExpPuertoDestino, StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexppesoneto_Internalname, "Peso neto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpPesoNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( A717ExpPesoNeto, 8, 2, ",", "")), edtExpPesoNeto_Enabled, 8, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexppesobruto_Internalname, "Peso bruto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpPesoBruto_Internalname, StringUtil.LTrim( StringUtil.NToC( A716ExpPesoBruto, 8, 2, ",", "")), edtExpPesoBruto_Enabled, 8, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexpcosto_Internalname, "Costo", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpCosto_Internalname, StringUtil.LTrim( StringUtil.NToC( A788ExpCosto, 12, 2, ",", "")), edtExpCosto_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexpcostoadicional_Internalname, "Costo adicional", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtExpCostoAdicional_Internalname, StringUtil.LTrim( StringUtil.NToC( A789ExpCostoAdicional, 12, 2, ",", "")), edtExpCostoAdicional_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Grid of lines */
         StartGridControl185( ) ;
         // The grid index restarts at 0. AddRow1H54 and ReadRow1H54 increment it before handling
         // each row, so rows are numbered from 0001.
         nGXsfl_185_idx = 0;
         // On a post that was not a successful Enter, for example a failed validation or another
         // event, the rows are redrawn from what the browser sent, so the user's edits are kept.
         // Otherwise the stored lines are read again.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) ) )
         {
            /* The posted rows, as the user left them. */
            sMode54 = Gx_mode;
            while ( nGXsfl_185_idx < nRC_GXsfl_185 )
            {
               ReadRow1H54( ) ;
               // Rows that had no stored line are redrawn in insert mode, so their line-number
               // combo stays editable.
               Gx_mode = ( ( nRcdExists_54 == 0 ) ? "INS" : sMode54);
               // standaloneModal1H54 sets the line-number combo's Enabled state for the row's mode
               // before it is drawn.
               standaloneModal1H54( ) ;
               SendRow1H54( ) ;
            }
            // The header mode is restored after the posted rows, which changed it per row.
            Gx_mode = sMode54;
         }
         else
         {
            /* The stored lines of the document. */
            ScanStart1H54( ) ;
            // Each stored line is loaded by key and added as an existing, unmodified, not-deleted
            // row, so the next post can tell it apart from new rows.
            while ( RcdFound54 != 0 )
            {
               init_level_properties54( ) ;
               standaloneModal1H54( ) ;
               getByPrimaryKey1H54( ) ;
               nRcdExists_54 = 1;
               nIsMod_54 = 0;
               nRcdDeleted_54 = 0;
               AddRow1H54( ) ;
               ScanNext1H54( ) ;
            }
            ScanEnd1H54( ) ;
            // Five blank rows are offered after the stored lines.
            nBlankRcdCount54 = 5;
         }
         // Blank rows are only offered when the form can be edited; in display and delete modes
         // the grid shows stored or posted lines only.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add lines. */
            sMode54 = Gx_mode;
            // Blank rows are built in insert mode with all row fields reset and flagged as new,
            // unmodified and not deleted. If the user leaves them alone, the next post ignores
            // them.
            Gx_mode = "INS";
            InitAll1H54( ) ;
            init_level_properties54( ) ;
            nRcdExists_54 = 0;
            nIsMod_54 = 0;
            nRcdDeleted_54 = 0;
            while ( nBlankRcdCount54 > 0 )
            {
               standaloneNotModal1H54( ) ;
               standaloneModal1H54( ) ;
               AddRow1H54( ) ;
               // The counter is a short, so the decrement is cast back to short.
               nBlankRcdCount54 = (short)(nBlankRcdCount54-1);
            }
            Gx_mode = sMode54;
         }
         // The rows collected in Gridexportacionservicio_detalleContainer by SendRow1H54 are
         // written between the header row and the body end.
         context.WriteHtmlText( "<table id=\""+subGridexportacionservicio_detalle_Internalname+"\" class=\""+subGridexportacionservicio_detalle_Class+"\"><thead><tr><th>Línea</th><th>Código</th><th>Cantidad</th><th>Descripción</th><th>Precio unitario</th><th>Subtotal</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Gridexportacionservicio_detalleContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<table id=\""+tblTable6_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockexptotal2_Internalname, "Total", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The total is read-only and shown with two decimals; it changes only through line
         // arithmetic.
         GxWebStd.gx_single_line_edit( context, edtExpTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A724ExpTotal, 12, 2, ",", "")), edtExpTotal_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Runs the server-side startup, then hides standard buttons by mode and calls Process to
      /// dispatch the posted event.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         this.disable_std_buttons( ) ;
         enableDisable( ) ;
         this.Process();
      }

      /// <summary>
      /// Prepares field values for the request. On a POST it reads the Z values and hidden fields,
      /// then each visible control with range and date checks, and finally checks a hash of the
      /// protected values against GXKey, answering 403 on a mismatch. On a GET it fills the lists.
      /// It then either loads the record for the viewer or, outside insert mode, loads it by key
      /// and flags a missing one. In delete mode the record is confirmed at once.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0 ;
         context.wbGlbDoneStart = 1 ;
         // assign_properties_default records the line-number combo's enabled state before any row
         // changes it.
         assign_properties_default( ) ;
         if ( ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z706ExpDTETipo = (short)(context.localUtil.CToN( cgiGet( "Z706ExpDTETipo"), ",", "."));
               Z705ExpDTEFolio = (long)(context.localUtil.CToN( cgiGet( "Z705ExpDTEFolio"), ",", "."));
               Z755ExpUsuario = cgiGet( "Z755ExpUsuario");
               // These null flags test the A field, which at this point still holds its value from
               // before the posted controls are read.
               n755ExpUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A755ExpUsuario)) ? true : false);
               Z703ExpDTEEstado = cgiGet( "Z703ExpDTEEstado");
               Z745ExpDTEForma = cgiGet( "Z745ExpDTEForma");
               n745ExpDTEForma = (String.IsNullOrEmpty(StringUtil.RTrim( A745ExpDTEForma)) ? true : false);
               Z752ExpRutEmisor = cgiGet( "Z752ExpRutEmisor");
               n752ExpRutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A752ExpRutEmisor)) ? true : false);
               Z753ExpRznSocEmis = cgiGet( "Z753ExpRznSocEmis");
               n753ExpRznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A753ExpRznSocEmis)) ? true : false);
               Z704ExpDTEFecha = context.localUtil.CToD( cgiGet( "Z704ExpDTEFecha"), 0);
               n704ExpDTEFecha = ((DateTime.MinValue==A704ExpDTEFecha) ? true : false);
               Z707ExpFechaEmbarque = context.localUtil.CToD( cgiGet( "Z707ExpFechaEmbarque"), 0);
               n707ExpFechaEmbarque = ((DateTime.MinValue==A707ExpFechaEmbarque) ? true : false);
               Z715ExpNave = cgiGet( "Z715ExpNave");
               n715ExpNave = (String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ? true : false);
               Z714ExpMarca = cgiGet( "Z714ExpMarca");
               Z717ExpPesoNeto = context.localUtil.CToN( cgiGet( "Z717ExpPesoNeto"), ",", ".");
               n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false);
               Z716ExpPesoBruto = context.localUtil.CToN( cgiGet( "Z716ExpPesoBruto"), ",", ".");
               n716ExpPesoBruto = ((Convert.ToDecimal(0)==A716ExpPesoBruto) ? true : false);
               Z719ExpPuertoOrigen = (short)(context.localUtil.CToN( cgiGet( "Z719ExpPuertoOrigen"), ",", "."));
               n719ExpPuertoOrigen = ((0==A719ExpPuertoOrigen) ? true : false);
               Z718ExpPuertoDestino = (short)(context.localUtil.CToN( cgiGet( "Z718ExpPuertoDestino"), ",", "."));
               n718ExpPuertoDestino = ((0==A718ExpPuertoDestino) ? true : false);
               Z725ExpVin = cgiGet( "Z725ExpVin");
               n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false);
               Z754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "Z754ExpTasaIVA"), ",", "."));
               Z787ExpTipoCambio = context.localUtil.CToN( cgiGet( "Z787ExpTipoCambio"), ",", ".");
               n787ExpTipoCambio = ((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false);
               Z788ExpCosto = context.localUtil.CToN( cgiGet( "Z788ExpCosto"), ",", ".");
               Z789ExpCostoAdicional = context.localUtil.CToN( cgiGet( "Z789ExpCostoAdicional"), ",", ".");
               Z698ClienteAcreedor = cgiGet( "Z698ClienteAcreedor");
               n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false);
               Z729MTCodigo = (short)(context.localUtil.CToN( cgiGet( "Z729MTCodigo"), ",", "."));
               Z403MonedaCodigo = cgiGet( "Z403MonedaCodigo");
               Z212FPCodigo = cgiGet( "Z212FPCodigo");
               // The user, state and form have no visible control, so their current values start
               // as the Z values and are then overwritten a few lines below from the hidden fields
               // EXPUSUARIO, EXPDTEESTADO and EXPDTEFORMA.
               A755ExpUsuario = cgiGet( "Z755ExpUsuario");
               n755ExpUsuario = false;
               A703ExpDTEEstado = cgiGet( "Z703ExpDTEEstado");
               n703ExpDTEEstado = false;
               A745ExpDTEForma = cgiGet( "Z745ExpDTEForma");
               n745ExpDTEForma = false;
               A754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "Z754ExpTasaIVA"), ",", "."));
               n754ExpTasaIVA = false;
               // O724ExpTotal is the total as last sent. It is the base to which insert, update
               // and delete of lines add their change.
               O724ExpTotal = context.localUtil.CToN( cgiGet( "O724ExpTotal"), ",", ".");
               // IsConfirmed and IsModified make the round trip through hidden fields; set_caption
               // uses IsConfirmed to show the confirmation prompt.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // nRC_GXsfl_185 is the number of grid rows the browser sent; ReadRow1H54 is called
               // that many times.
               nRC_GXsfl_185 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_185"), ",", "."));
               // The user given by the caller travels in vEXPUSUARIO; standaloneModal stamps it
               // into the record in insert and update modes.
               AV7ExpUsuario = cgiGet( "vEXPUSUARIO");
               A755ExpUsuario = cgiGet( "EXPUSUARIO");
               A703ExpDTEEstado = cgiGet( "EXPDTEESTADO");
               A744ClientePais = cgiGet( "CLIENTEPAIS");
               A745ExpDTEForma = cgiGet( "EXPDTEFORMA");
               A754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "EXPTASAIVA"), ",", "."));
               A701ClienteNombre = cgiGet( "CLIENTENOMBRE");
               n701ClienteNombre = false;
               /* Read variables values. */
               A753ExpRznSocEmis = StringUtil.Upper( cgiGet( edtExpRznSocEmis_Internalname));
               n753ExpRznSocEmis = false;
               AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
               dynClienteAcreedor.Name = dynClienteAcreedor_Internalname;
               dynClienteAcreedor.CurrentValue = cgiGet( dynClienteAcreedor_Internalname);
               A698ClienteAcreedor = cgiGet( dynClienteAcreedor_Internalname);
               n698ClienteAcreedor = false;
               AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
               // The null flag follows emptiness: a customer code that is empty after trimming is
               // marked null.
               n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false);
               A699ClienteDireccion = StringUtil.Upper( cgiGet( edtClienteDireccion_Internalname));
               n699ClienteDireccion = false;
               AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
               dynExpMarca.Name = dynExpMarca_Internalname;
               dynExpMarca.CurrentValue = cgiGet( dynExpMarca_Internalname);
               A714ExpMarca = cgiGet( dynExpMarca_Internalname);
               n714ExpMarca = false;
               AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
               A725ExpVin = StringUtil.Upper( cgiGet( edtExpVin_Internalname));
               n725ExpVin = false;
               AssignAttri("", false, "A725ExpVin", A725ExpVin);
               n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false);
               A752ExpRutEmisor = cgiGet( edtExpRutEmisor_Internalname);
               n752ExpRutEmisor = false;
               AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
               cmbExpDTETipo.Name = cmbExpDTETipo_Internalname;
               cmbExpDTETipo.CurrentValue = cgiGet( cmbExpDTETipo_Internalname);
               // The type comes from the combo text through NumberUtil.Val, for example "112"
               // becomes 112.
               A706ExpDTETipo = (short)(NumberUtil.Val( cgiGet( cmbExpDTETipo_Internalname), "."));
               AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
               A705ExpDTEFolio = (long)(context.localUtil.CToN( cgiGet( edtExpDTEFolio_Internalname), ",", "."));
               AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
               // VCDate returns 0 for text that is not a valid date. The date is then set to
               // DateTime.MinValue and an error is recorded on the date field.
               if ( context.localUtil.VCDate( cgiGet( edtExpDTEFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "EXPDTEFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtExpDTEFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A704ExpDTEFecha = DateTime.MinValue;
                  n704ExpDTEFecha = false;
                  AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
               }
               else
               {
                  A704ExpDTEFecha = context.localUtil.CToD( cgiGet( edtExpDTEFecha_Internalname), 2);
                  n704ExpDTEFecha = false;
                  AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
               }
               // An empty or rejected date is DateTime.MinValue and therefore marked null;
               // CheckExtendedTable1H53 later reports it as missing.
               n704ExpDTEFecha = ((DateTime.MinValue==A704ExpDTEFecha) ? true : false);
               dynMTCodigo.Name = dynMTCodigo_Internalname;
               dynMTCodigo.CurrentValue = cgiGet( dynMTCodigo_Internalname);
               // The transport combo text becomes the short code; an empty selection gives 0,
               // which the required check rejects.
               A729MTCodigo = (short)(NumberUtil.Val( cgiGet( dynMTCodigo_Internalname), "."));
               n729MTCodigo = false;
               AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
               A715ExpNave = StringUtil.Upper( cgiGet( edtExpNave_Internalname));
               n715ExpNave = false;
               AssignAttri("", false, "A715ExpNave", A715ExpNave);
               n715ExpNave = (String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ? true : false);
               dynMonedaCodigo.Name = dynMonedaCodigo_Internalname;
               dynMonedaCodigo.CurrentValue = cgiGet( dynMonedaCodigo_Internalname);
               A403MonedaCodigo = cgiGet( dynMonedaCodigo_Internalname);
               n403MonedaCodigo = false;
               AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
               // A zero exchange rate is marked null.
               A787ExpTipoCambio = context.localUtil.CToN( cgiGet( edtExpTipoCambio_Internalname), ",", ".");
               n787ExpTipoCambio = false;
               AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
               n787ExpTipoCambio = ((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false);
               dynExpPuertoOrigen.Name = dynExpPuertoOrigen_Internalname;
               dynExpPuertoOrigen.CurrentValue = cgiGet( dynExpPuertoOrigen_Internalname);
               A719ExpPuertoOrigen = (short)(NumberUtil.Val( cgiGet( dynExpPuertoOrigen_Internalname), "."));
               n719ExpPuertoOrigen = false;
               AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
               n719ExpPuertoOrigen = ((0==A719ExpPuertoOrigen) ? true : false);
               // Weights outside 0 to 99999.99 are rejected with the bad-number message and set to
               // 0; for example, 100000 or -1 both fail. Valid text is parsed again in the else
               // branch.
               if ( ( context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".") > 99999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EXPPESONETO");
                  AnyError = 1;
                  GX_FocusControl = edtExpPesoNeto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A717ExpPesoNeto = 0;
                  n717ExpPesoNeto = false;
                  AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
               }
               else
               {
                  A717ExpPesoNeto = context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".");
                  n717ExpPesoNeto = false;
                  AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
               }
               n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false);
               dynFPCodigo.Name = dynFPCodigo_Internalname;
               dynFPCodigo.CurrentValue = cgiGet( dynFPCodigo_Internalname);
               A212FPCodigo = cgiGet( dynFPCodigo_Internalname);
               n212FPCodigo = false;
               AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
               if ( context.localUtil.VCDate( cgiGet( edtExpFechaEmbarque_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Embarque"}), 1, "EXPFECHAEMBARQUE");
                  AnyError = 1;
                  GX_FocusControl = edtExpFechaEmbarque_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A707ExpFechaEmbarque = DateTime.MinValue;
                  n707ExpFechaEmbarque = false;
                  AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
               }
               else
               {
                  A707ExpFechaEmbarque = context.localUtil.CToD( cgiGet( edtExpFechaEmbarque_Internalname), 2);
                  n707ExpFechaEmbarque = false;
                  AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
               }
               n707ExpFechaEmbarque = ((DateTime.MinValue==A707ExpFechaEmbarque) ? true : false);
               dynExpPuertoDestino.Name = dynExpPuertoDestino_Internalname;
               dynExpPuertoDestino.CurrentValue = cgiGet( dynExpPuertoDestino_Internalname);
               A718ExpPuertoDestino = (short)(NumberUtil.Val( cgiGet( dynExpPuertoDestino_Internalname), "."));
               n718ExpPuertoDestino = false;
               AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
               n718ExpPuertoDestino = ((0==A718ExpPuertoDestino) ? true : false);
               if ( ( context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".") > 99999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EXPPESOBRUTO");
                  AnyError = 1;
                  GX_FocusControl = edtExpPesoBruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A716ExpPesoBruto = 0;
                  n716ExpPesoBruto = false;
                  AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
               }
               else
               {
                  A716ExpPesoBruto = context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".");
                  n716ExpPesoBruto = false;
                  AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
               }
               n716ExpPesoBruto = ((Convert.ToDecimal(0)==A716ExpPesoBruto) ? true : false);
               // Costs allow 0 to 999999999.99 and are never marked null, unlike the weights.
               if ( ( context.localUtil.CToN( cgiGet( edtExpCosto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpCosto_Internalname), ",", ".") > 999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EXPCOSTO");
                  AnyError = 1;
                  GX_FocusControl = edtExpCosto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A788ExpCosto = 0;
                  n788ExpCosto = false;
                  AssignAttri("", false, "A788ExpCosto", StringUtil.LTrimStr( A788ExpCosto, 12, 2));
               }
               else
               {
                  A788ExpCosto = context.localUtil.CToN( cgiGet( edtExpCosto_Internalname), ",", ".");
                  n788ExpCosto = false;
                  AssignAttri("", false, "A788ExpCosto", StringUtil.LTrimStr( A788ExpCosto, 12, 2));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtExpCostoAdicional_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpCostoAdicional_Internalname), ",", ".") > 999999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EXPCOSTOADICIONAL");
                  AnyError = 1;
                  GX_FocusControl = edtExpCostoAdicional_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A789ExpCostoAdicional = 0;
                  n789ExpCostoAdicional = false;
                  AssignAttri("", false, "A789ExpCostoAdicional", StringUtil.LTrimStr( A789ExpCostoAdicional, 12, 2));
               }
               else
               {
                  A789ExpCostoAdicional = context.localUtil.CToN( cgiGet( edtExpCostoAdicional_Internalname), ",", ".");
                  n789ExpCostoAdicional = false;
                  AssignAttri("", false, "A789ExpCostoAdicional", StringUtil.LTrimStr( A789ExpCostoAdicional, 12, 2));
               }
               // The total comes back as displayed. O724ExpTotal, not this value, is the base for
               // the line arithmetic.
               A724ExpTotal = context.localUtil.CToN( cgiGet( edtExpTotal_Internalname), ",", ".");
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects, in a fixed order, a salt plus the read-only and hidden
               // values formatted as they were sent, and CheckEncryptedHash compares their string
               // form with the posted hsh. If the order, names or formats here differ from the
               // sending side, every post fails with 403.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshExportacionMarca");
               // The issuer name and VIN are read again raw and then formatted with "@!" for the
               // hash, so the hash is independent of the upper-casing done above.
               A753ExpRznSocEmis = cgiGet( edtExpRznSocEmis_Internalname);
               n753ExpRznSocEmis = false;
               AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
               forbiddenHiddens.Add("ExpRznSocEmis", StringUtil.RTrim( context.localUtil.Format( A753ExpRznSocEmis, "@!")));
               forbiddenHiddens.Add("ExpMarca", StringUtil.RTrim( context.localUtil.Format( A714ExpMarca, "@!")));
               A725ExpVin = cgiGet( edtExpVin_Internalname);
               n725ExpVin = false;
               AssignAttri("", false, "A725ExpVin", A725ExpVin);
               forbiddenHiddens.Add("ExpVin", StringUtil.RTrim( context.localUtil.Format( A725ExpVin, "@!")));
               A752ExpRutEmisor = cgiGet( edtExpRutEmisor_Internalname);
               n752ExpRutEmisor = false;
               AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
               forbiddenHiddens.Add("ExpRutEmisor", StringUtil.RTrim( context.localUtil.Format( A752ExpRutEmisor, "")));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("ExpUsuario", StringUtil.RTrim( context.localUtil.Format( A755ExpUsuario, "@!")));
               forbiddenHiddens.Add("ExpDTEEstado", StringUtil.RTrim( context.localUtil.Format( A703ExpDTEEstado, "@!")));
               forbiddenHiddens.Add("ExpDTEForma", StringUtil.RTrim( context.localUtil.Format( A745ExpDTEForma, "")));
               forbiddenHiddens.Add("ExpTasaIVA", context.localUtil.Format( (decimal)(A754ExpTasaIVA), "ZZZ9"));
               hsh = cgiGet( "hsh");
               // On a mismatch the values are logged, a 403 status with a minimal page is written,
               // and the method stops; AnyError = 1 prevents any write.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("exportacionmarca:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString( );
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString( ));
                  AnyError = 1 ;
                  return  ;
               }
               // standaloneNotModal refills the dropdown lists, locks fields that are never
               // editable, and loads the stored total as the base for line arithmetic.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // Viewer mode shows a read-only copy of the record whose type and folio are given
               // by name in the URL.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  /* Load variables for a new record for viewer program */
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A706ExpDTETipo = (short)(NumberUtil.Val( GetPar( "ExpDTETipo"), "."));
                  AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
                  A705ExpDTEFolio = (long)(NumberUtil.Val( GetPar( "ExpDTEFolio"), "."));
                  AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
                  /* Load current values for a new record in viewer program. */
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     sMode53 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode53;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Mode defaults run before the lookup, so update and insert stamp the user and,
                  // in update mode, the state.
                  standaloneModal( ) ;
                  // Update, delete and display need an existing record; a missing one gives the
                  // no-insert error on the type field.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound53 == 1 )
                     {
                        // In delete mode the record is validated at once with CONFIRM_1H0, so the
                        // page opens ready for the user to confirm the delete with Enter.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_1H0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "EXPDTETIPO");
                        AnyError = 1;
                        GX_FocusControl = cmbExpDTETipo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event named in _EventName. The first character is a type letter.
      /// Names of type "M" are skipped, and names of type "E" that end in "." are standard events.
      /// Of those, ENTER and DELETE act only outside display mode, while FIRST, PREVIOUS, NEXT,
      /// LAST and SELECT are only marked handled. For example, "EENTER." splits into type "E" and
      /// "ENTER.", and then "ENTER".
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // The type letter is cut off; for example, "EDELETE." leaves "DELETE.".
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a standard event. Other "E" names have a
                     // four-character suffix split off instead, for example "EABCDEFGH" gives
                     // "ABCD" and "EFGH".
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Display mode ignores Enter, so a read-only view can never write.
                           if ( ! IsDsp() )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp() )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event not of type "M" ends up marked handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a write. If EndLevel1H53 marked the transaction ended, it shows the end
      /// message, clears the flag, reapplies the mode defaults and, in insert mode, blanks the form
      /// for the next record. The message text is cleared on every call, so it is not shown twice.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // Only insert mode resets all fields; after an update the written values stay on
            // screen.
            if ( IsIns( ) )
            {
               InitAll1H53( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Hides the delete and the navigation and select buttons and their separators in every mode.
      /// In display and delete modes it also hides the delete button, hides the enter buttons in
      /// display mode, and disables every header field. Each change is sent to the client with
      /// AssignProp.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // Delete mode keeps the enter buttons, because the delete is confirmed by pressing Enter.
         if ( IsDsp() || IsDlt() )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            if ( IsDsp() )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1H53( ) ;
         }
      }

      /// <summary>
      /// After a successful confirm, meaning IsConfirmed = 1 with no error, adds an informational
      /// message asking the user to confirm, worded for delete or for the other modes.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
         {
            if ( IsDlt() )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validates the header without writing. Delete mode checks for referencing rows, and the
      /// other modes run the field and foreign-key checks. If that passes, CONFIRM_1H54 validates
      /// the posted grid rows, and on success IsConfirmed becomes 1. Gx_mode is saved before the
      /// grid step and restored afterwards because that step changes it per row.
      /// </summary>
      protected void CONFIRM_1H0( )
      {
         BeforeValidate1H53( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt() )
            {
               OnDeleteControls1H53( ) ;
            }
            else
            {
               CheckExtendedTable1H53( ) ;
               CloseExtendedTableCursors1H53( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // sMode53 holds the header mode across CONFIRM_1H54, which sets "INS", "UPD" or "DLT"
            // for each row.
            sMode53 = Gx_mode;
            CONFIRM_1H54( ) ;
            if ( AnyError == 0 )
            {
               /* Restore parent mode. */
               Gx_mode = sMode53;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            /* Restore parent mode. */
            Gx_mode = sMode53;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Validates each posted grid row without writing. Untouched blank rows are skipped. A new
      /// row whose key exists is a duplicate error, a deleted stored row runs the delete formulas,
      /// and a modified stored row is checked in update mode. A stored row that vanished is an
      /// error unless it is marked deleted. The running total is carried across rows in
      /// O724ExpTotal and restored from s724ExpTotal at the end.
      /// </summary>
      protected void CONFIRM_1H54( )
      {
         // s724ExpTotal keeps the starting total base so it can be restored after the loop.
         s724ExpTotal = O724ExpTotal;
         n724ExpTotal = false;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         nGXsfl_185_idx = 0;
         while ( nGXsfl_185_idx < nRC_GXsfl_185 )
         {
            ReadRow1H54( ) ;
            // Blank rows the user never touched have neither flag set and are ignored.
            if ( ( nRcdExists_54 != 0 ) || ( nIsMod_54 != 0 ) )
            {
               // GetKey1H54 sets RcdFound54 for this row's key, which is the type, folio and line
               // number.
               GetKey1H54( ) ;
               // A row that was never stored and is not deleted is a new row; an existing stored
               // key for it means the line number is already taken.
               if ( ( nRcdExists_54 == 0 ) && ( nRcdDeleted_54 == 0 ) )
               {
                  if ( RcdFound54 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1H54( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1H54( ) ;
                        CloseExtendedTableCursors1H54( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // O724ExpTotal takes the new total so the next row adds to it. For
                        // example, with a base of 100 and a new row of 2 × 30, A724ExpTotal
                        // becomes 160 and the next row starts from 160.
                        O724ExpTotal = A724ExpTotal;
                        n724ExpTotal = false;
                        AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                     }
                  }
                  else
                  {
                     GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = cmbExpLinNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Stored rows that are marked deleted are loaded and run through the delete
                  // formulas; modified ones go through the update checks, and unmodified ones need
                  // no check.
                  if ( RcdFound54 != 0 )
                  {
                     if ( nRcdDeleted_54 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey1H54( ) ;
                        Load1H54( ) ;
                        BeforeValidate1H54( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1H54( ) ;
                           O724ExpTotal = A724ExpTotal;
                           n724ExpTotal = false;
                           AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                        }
                     }
                     else
                     {
                        if ( nIsMod_54 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1H54( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1H54( ) ;
                              CloseExtendedTableCursors1H54( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                              O724ExpTotal = A724ExpTotal;
                              n724ExpTotal = false;
                              AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                           }
                        }
                     }
                  }
                  else
                  {
                     // A row that was stored but is no longer found is reported as deleted by
                     // someone else, unless the user deleted it too.
                     if ( nRcdDeleted_54 == 0 )
                     {
                        GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = cmbExpLinNro_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row values are written back into the post so that a redraw from the posted rows
            // shows what was checked here.
            ChangePostValue( cmbExpLinNro_Internalname, StringUtil.RTrim( A711ExpLinNro)) ;
            ChangePostValue( edtExpLinCodigo_Internalname, StringUtil.RTrim( A709ExpLinCodigo)) ;
            ChangePostValue( edtExpLinCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", ""))) ;
            ChangePostValue( edtExpLinDescripcion_Internalname, StringUtil.RTrim( A710ExpLinDescripcion)) ;
            ChangePostValue( edtExpLinPrecioUnitario_Internalname, StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", ""))) ;
            ChangePostValue( edtExpLinSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z711ExpLinNro_"+sGXsfl_185_idx, StringUtil.RTrim( Z711ExpLinNro)) ;
            ChangePostValue( "ZT_Z709ExpLinCodigo_"+sGXsfl_185_idx, StringUtil.RTrim( Z709ExpLinCodigo)) ;
            ChangePostValue( "ZT_Z708ExpLinCantidad_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z710ExpLinDescripcion_"+sGXsfl_185_idx, StringUtil.RTrim( Z710ExpLinDescripcion)) ;
            ChangePostValue( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", ""))) ;
            ChangePostValue( "T713ExpLinSubTotal_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", ""))) ;
            // The three row flags are posted back as well, so a redraw keeps the stored, modified
            // and deleted state of every row.
            ChangePostValue( "nRcdDeleted_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", ""))) ;
            // Enabled states are only posted back for modified rows.
            if ( nIsMod_54 != 0 )
            {
               ChangePostValue( "EXPLINNRO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINCODIGO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINCANTIDAD_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINDESCRIPCION_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINSUBTOTAL_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // The total base goes back to its value before the loop, so the real write in
         // ProcessNestedLevel1H54 starts from the same value.
         O724ExpTotal = s724ExpTotal;
         n724ExpTotal = false;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
      }

      /// <summary>
      /// Fills the header's Z snapshot. With 36 or 0, the Z fields take the row just read by cursor
      /// 3 (the T001H5 buffers) outside insert mode, and the A fields in insert mode. With -36,
      /// every Z field, including the key, the total and the client columns, is copied from the A
      /// fields, as Load1H53 needs after its read. Other values change nothing.
      /// </summary>
      protected void ZM1H53( short GX_JID )
      {
         if ( ( GX_JID == 36 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z755ExpUsuario = T001H5_A755ExpUsuario[0];
               Z703ExpDTEEstado = T001H5_A703ExpDTEEstado[0];
               Z745ExpDTEForma = T001H5_A745ExpDTEForma[0];
               Z752ExpRutEmisor = T001H5_A752ExpRutEmisor[0];
               Z753ExpRznSocEmis = T001H5_A753ExpRznSocEmis[0];
               Z704ExpDTEFecha = T001H5_A704ExpDTEFecha[0];
               Z707ExpFechaEmbarque = T001H5_A707ExpFechaEmbarque[0];
               Z715ExpNave = T001H5_A715ExpNave[0];
               Z714ExpMarca = T001H5_A714ExpMarca[0];
               Z717ExpPesoNeto = T001H5_A717ExpPesoNeto[0];
               Z716ExpPesoBruto = T001H5_A716ExpPesoBruto[0];
               Z719ExpPuertoOrigen = T001H5_A719ExpPuertoOrigen[0];
               Z718ExpPuertoDestino = T001H5_A718ExpPuertoDestino[0];
               Z725ExpVin = T001H5_A725ExpVin[0];
               Z754ExpTasaIVA = T001H5_A754ExpTasaIVA[0];
               Z787ExpTipoCambio = T001H5_A787ExpTipoCambio[0];
               Z788ExpCosto = T001H5_A788ExpCosto[0];
               Z789ExpCostoAdicional = T001H5_A789ExpCostoAdicional[0];
               Z698ClienteAcreedor = T001H5_A698ClienteAcreedor[0];
               Z729MTCodigo = T001H5_A729MTCodigo[0];
               Z403MonedaCodigo = T001H5_A403MonedaCodigo[0];
               Z212FPCodigo = T001H5_A212FPCodigo[0];
            }
            else
            {
               Z755ExpUsuario = A755ExpUsuario;
               Z703ExpDTEEstado = A703ExpDTEEstado;
               Z745ExpDTEForma = A745ExpDTEForma;
               Z752ExpRutEmisor = A752ExpRutEmisor;
               Z753ExpRznSocEmis = A753ExpRznSocEmis;
               Z704ExpDTEFecha = A704ExpDTEFecha;
               Z707ExpFechaEmbarque = A707ExpFechaEmbarque;
               Z715ExpNave = A715ExpNave;
               Z714ExpMarca = A714ExpMarca;
               Z717ExpPesoNeto = A717ExpPesoNeto;
               Z716ExpPesoBruto = A716ExpPesoBruto;
               Z719ExpPuertoOrigen = A719ExpPuertoOrigen;
               Z718ExpPuertoDestino = A718ExpPuertoDestino;
               Z725ExpVin = A725ExpVin;
               Z754ExpTasaIVA = A754ExpTasaIVA;
               Z787ExpTipoCambio = A787ExpTipoCambio;
               Z788ExpCosto = A788ExpCosto;
               Z789ExpCostoAdicional = A789ExpCostoAdicional;
               Z698ClienteAcreedor = A698ClienteAcreedor;
               Z729MTCodigo = A729MTCodigo;
               Z403MonedaCodigo = A403MonedaCodigo;
               Z212FPCodigo = A212FPCodigo;
            }
         }
         if ( GX_JID == -36 )
         {
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            Z755ExpUsuario = A755ExpUsuario;
            Z703ExpDTEEstado = A703ExpDTEEstado;
            Z745ExpDTEForma = A745ExpDTEForma;
            Z752ExpRutEmisor = A752ExpRutEmisor;
            Z753ExpRznSocEmis = A753ExpRznSocEmis;
            Z704ExpDTEFecha = A704ExpDTEFecha;
            Z707ExpFechaEmbarque = A707ExpFechaEmbarque;
            Z715ExpNave = A715ExpNave;
            Z714ExpMarca = A714ExpMarca;
            Z717ExpPesoNeto = A717ExpPesoNeto;
            Z716ExpPesoBruto = A716ExpPesoBruto;
            Z719ExpPuertoOrigen = A719ExpPuertoOrigen;
            Z718ExpPuertoDestino = A718ExpPuertoDestino;
            Z725ExpVin = A725ExpVin;
            Z754ExpTasaIVA = A754ExpTasaIVA;
            Z787ExpTipoCambio = A787ExpTipoCambio;
            Z788ExpCosto = A788ExpCosto;
            Z789ExpCostoAdicional = A789ExpCostoAdicional;
            Z698ClienteAcreedor = A698ClienteAcreedor;
            Z729MTCodigo = A729MTCodigo;
            Z403MonedaCodigo = A403MonedaCodigo;
            Z212FPCodigo = A212FPCodigo;
            Z724ExpTotal = A724ExpTotal;
            Z701ClienteNombre = A701ClienteNombre;
            Z699ClienteDireccion = A699ClienteDireccion;
            Z744ClientePais = A744ClientePais;
         }
      }

      /// <summary>
      /// Does the work that does not depend on mode. It refills the six header dropdowns, disables
      /// the fields that are never editable, and reads the stored total for the current key through
      /// cursor 8. With no row the total is 0. Either way O724ExpTotal is set to it, which makes it
      /// the base for line arithmetic. The destination-port list is filled elsewhere because it
      /// depends on the customer's country.
      /// </summary>
      protected void standaloneNotModal( )
      {
         GXACLIENTEACREEDOR_html1H53( ) ;
         GXAEXPMARCA_html1H53( ) ;
         GXAMTCODIGO_html1H53( ) ;
         GXAMONEDACODIGO_html1H53( ) ;
         GXAEXPPUERTOORIGEN_html1H53( ) ;
         GXAFPCODIGO_html1H53( ) ;
         // These fields are filled from elsewhere (issuer, brand, VIN, RUT, folio, exchange rate),
         // so the user can never edit them, even in insert mode.
         edtExpRznSocEmis_Enabled = 0;
         AssignProp("", false, edtExpRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRznSocEmis_Enabled), 5, 0), true);
         dynExpMarca.Enabled = 0;
         AssignProp("", false, dynExpMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpMarca.Enabled), 5, 0), true);
         edtExpVin_Enabled = 0;
         AssignProp("", false, edtExpVin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpVin_Enabled), 5, 0), true);
         edtExpRutEmisor_Enabled = 0;
         AssignProp("", false, edtExpRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRutEmisor_Enabled), 5, 0), true);
         edtExpDTEFolio_Enabled = 0;
         AssignProp("", false, edtExpDTEFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFolio_Enabled), 5, 0), true);
         edtExpTipoCambio_Enabled = 0;
         AssignProp("", false, edtExpTipoCambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTipoCambio_Enabled), 5, 0), true);
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T001H11 */
         pr_default.execute(8, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A724ExpTotal = T001H11_A724ExpTotal[0] ;
            n724ExpTotal = T001H11_n724ExpTotal[0] ;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         else
         {
            A724ExpTotal = 0 ;
            n724ExpTotal = false ;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         // Setting O724ExpTotal to A724ExpTotal ties the total base to what is stored; for
         // example, a stored 250.00 lets a new line of 50 make 300.00.
         O724ExpTotal = A724ExpTotal;
         n724ExpTotal = false ;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         pr_default.close(8);
      }

      /// <summary>
      /// Applies the mode-dependent defaults. Update mode forces the state to "DI", and update and
      /// insert modes stamp the user given by the caller. Display mode disables the enter image
      /// button. In insert mode on the first screen, it reads the customer's name, address and
      /// country and rebuilds the destination-port list for that country.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( ) )
         {
            A703ExpDTEEstado = "DI";
            n703ExpDTEEstado = false ;
            AssignAttri("", false, "A703ExpDTEEstado", A703ExpDTEEstado);
         }
         if ( IsUpd( ) || IsIns( ) )
         {
            // AV7ExpUsuario comes from the caller or from vEXPUSUARIO, so the stored user is the
            // one passed in, not a value typed on the form.
            A755ExpUsuario = AV7ExpUsuario;
            n755ExpUsuario = false ;
            AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         // Gx_BScreen is set to 1 by CheckExtendedTable1H53, which reads the customer itself, so
         // this lookup is skipped during validation.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T001H6 */
            pr_default.execute(4, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            A701ClienteNombre = T001H6_A701ClienteNombre[0] ;
            n701ClienteNombre = T001H6_n701ClienteNombre[0] ;
            A699ClienteDireccion = T001H6_A699ClienteDireccion[0] ;
            n699ClienteDireccion = T001H6_n699ClienteDireccion[0] ;
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T001H6_A744ClientePais[0] ;
            n744ClientePais = T001H6_n744ClientePais[0] ;
            pr_default.close(4);
            GXAEXPPUERTODESTINO_html1H53( A744ClientePais) ;
         }
      }

      /// <summary>
      /// Reads the header through cursor 9. The read also brings the customer's name, address and
      /// country and the stored total. It copies every column into the A fields and snapshots them
      /// all into Z with ZM1H53(-36). OnLoadActions1H53 runs whether or not a row was found.
      /// </summary>
      protected void Load1H53( )
      {
         /* Using cursor T001H13 */
         pr_default.execute(9, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound53 = 1;
            A755ExpUsuario = T001H13_A755ExpUsuario[0];
            n755ExpUsuario = T001H13_n755ExpUsuario[0];
            A703ExpDTEEstado = T001H13_A703ExpDTEEstado[0];
            n703ExpDTEEstado = T001H13_n703ExpDTEEstado[0];
            A745ExpDTEForma = T001H13_A745ExpDTEForma[0];
            n745ExpDTEForma = T001H13_n745ExpDTEForma[0];
            A752ExpRutEmisor = T001H13_A752ExpRutEmisor[0];
            n752ExpRutEmisor = T001H13_n752ExpRutEmisor[0];
            AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
            A753ExpRznSocEmis = T001H13_A753ExpRznSocEmis[0];
            n753ExpRznSocEmis = T001H13_n753ExpRznSocEmis[0];
            AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
            A701ClienteNombre = T001H13_A701ClienteNombre[0];
            n701ClienteNombre = T001H13_n701ClienteNombre[0];
            A699ClienteDireccion = T001H13_A699ClienteDireccion[0];
            n699ClienteDireccion = T001H13_n699ClienteDireccion[0];
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T001H13_A744ClientePais[0];
            n744ClientePais = T001H13_n744ClientePais[0];
            A704ExpDTEFecha = T001H13_A704ExpDTEFecha[0];
            n704ExpDTEFecha = T001H13_n704ExpDTEFecha[0];
            AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
            A707ExpFechaEmbarque = T001H13_A707ExpFechaEmbarque[0];
            n707ExpFechaEmbarque = T001H13_n707ExpFechaEmbarque[0];
            AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
            A715ExpNave = T001H13_A715ExpNave[0];
            n715ExpNave = T001H13_n715ExpNave[0];
            AssignAttri("", false, "A715ExpNave", A715ExpNave);
            A714ExpMarca = T001H13_A714ExpMarca[0];
            n714ExpMarca = T001H13_n714ExpMarca[0];
            AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
            A717ExpPesoNeto = T001H13_A717ExpPesoNeto[0];
            n717ExpPesoNeto = T001H13_n717ExpPesoNeto[0];
            AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
            A716ExpPesoBruto = T001H13_A716ExpPesoBruto[0];
            n716ExpPesoBruto = T001H13_n716ExpPesoBruto[0];
            AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
            A719ExpPuertoOrigen = T001H13_A719ExpPuertoOrigen[0];
            n719ExpPuertoOrigen = T001H13_n719ExpPuertoOrigen[0];
            AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
            A718ExpPuertoDestino = T001H13_A718ExpPuertoDestino[0];
            n718ExpPuertoDestino = T001H13_n718ExpPuertoDestino[0];
            AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
            A725ExpVin = T001H13_A725ExpVin[0];
            n725ExpVin = T001H13_n725ExpVin[0];
            AssignAttri("", false, "A725ExpVin", A725ExpVin);
            A754ExpTasaIVA = T001H13_A754ExpTasaIVA[0];
            n754ExpTasaIVA = T001H13_n754ExpTasaIVA[0];
            A787ExpTipoCambio = T001H13_A787ExpTipoCambio[0];
            n787ExpTipoCambio = T001H13_n787ExpTipoCambio[0];
            AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
            A788ExpCosto = T001H13_A788ExpCosto[0];
            n788ExpCosto = T001H13_n788ExpCosto[0];
            AssignAttri("", false, "A788ExpCosto", StringUtil.LTrimStr( A788ExpCosto, 12, 2));
            A789ExpCostoAdicional = T001H13_A789ExpCostoAdicional[0];
            n789ExpCostoAdicional = T001H13_n789ExpCostoAdicional[0];
            AssignAttri("", false, "A789ExpCostoAdicional", StringUtil.LTrimStr( A789ExpCostoAdicional, 12, 2));
            A698ClienteAcreedor = T001H13_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001H13_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            A729MTCodigo = T001H13_A729MTCodigo[0];
            n729MTCodigo = T001H13_n729MTCodigo[0];
            AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
            A403MonedaCodigo = T001H13_A403MonedaCodigo[0];
            n403MonedaCodigo = T001H13_n403MonedaCodigo[0];
            AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
            A212FPCodigo = T001H13_A212FPCodigo[0];
            n212FPCodigo = T001H13_n212FPCodigo[0];
            AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
            A724ExpTotal = T001H13_A724ExpTotal[0];
            n724ExpTotal = T001H13_n724ExpTotal[0];
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            // The -36 snapshot records the values just read, so a later concurrency check compares
            // against exactly what was loaded.
            ZM1H53( -36) ;
         }
         pr_default.close(9);
         OnLoadActions1H53( ) ;
      }

      /// <summary>
      /// Makes the loaded total the base for line arithmetic and rebuilds the destination-port list
      /// for the loaded country.
      /// </summary>
      protected void OnLoadActions1H53( )
      {
         O724ExpTotal = A724ExpTotal;
         n724ExpTotal = false ;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         GXAEXPPUERTODESTINO_html1H53( A744ClientePais) ;
      }

      /// <summary>
      /// Validates the header before a write. It checks that the customer, transport, currency and
      /// payment codes exist and are filled, that both dates are set and not before 1753-01-01, and
      /// that the ship, the weights and both ports are filled. Each failure adds a message tied to
      /// its field and sets AnyError without stopping, so all problems are reported at once. The
      /// customer lookup also refreshes the name, address, country and destination-port list.
      /// </summary>
      protected void CheckExtendedTable1H53( )
      {
         nIsDirty_53 = 0;
         // Gx_BScreen = 1 keeps standaloneModal from running its own customer lookup, since that
         // lookup is done right below.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T001H6 */
         pr_default.execute(4, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         // Status 101 with a non-empty code means an unknown customer. An empty code is left to
         // the required-field check below, so only one message is shown.
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
            {
               GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
               AnyError = 1;
               GX_FocusControl = dynClienteAcreedor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A701ClienteNombre = T001H6_A701ClienteNombre[0] ;
         n701ClienteNombre = T001H6_n701ClienteNombre[0] ;
         A699ClienteDireccion = T001H6_A699ClienteDireccion[0] ;
         n699ClienteDireccion = T001H6_n699ClienteDireccion[0] ;
         AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
         A744ClientePais = T001H6_A744ClientePais[0] ;
         n744ClientePais = T001H6_n744ClientePais[0] ;
         pr_default.close(4);
         // The destination-port list is rebuilt for the customer's country, so the ports offered
         // match the customer just validated.
         GXAEXPPUERTODESTINO_html1H53( A744ClientePais) ;
         if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Acreedor", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Transport, currency and payment form follow the same pattern: an unknown non-empty code
         // is a foreign-key error, and an empty one is a required-field error.
         pr_default.execute(5, new Object[] {n729MTCodigo, A729MTCodigo});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( 0 == A729MTCodigo ) )
            {
               GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
               AnyError = 1;
               GX_FocusControl = dynMTCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(5);
         // For the transport code, 0 plays the role of empty.
         if ( ! ( 0 != A729MTCodigo ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Medio Transporte", 1, "MTCODIGO");
            AnyError = 1;
            GX_FocusControl = dynMTCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.execute(6, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
               AnyError = 1;
               GX_FocusControl = dynMonedaCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(6);
         if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Moneda", 1, "MONEDACODIGO");
            AnyError = 1;
            GX_FocusControl = dynMonedaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.execute(7, new Object[] {n212FPCodigo, A212FPCodigo});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
               AnyError = 1;
               GX_FocusControl = dynFPCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(7);
         if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Condición de Pago", 1, "FPCODIGO");
            AnyError = 1;
            GX_FocusControl = dynFPCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The lower bound 1753-01-01 applies only to dates that are set. DateTime.MinValue counts
         // as empty and is caught by the next check instead.
         if ( ! ( (DateTime.MinValue==A704ExpDTEFecha) || ( DateTimeUtil.ResetTime ( A704ExpDTEFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "EXPDTEFECHA");
            AnyError = 1;
            GX_FocusControl = edtExpDTEFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! (DateTime.MinValue==A704ExpDTEFecha) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Fecha", 1, "EXPDTEFECHA");
            AnyError = 1;
            GX_FocusControl = edtExpDTEFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A707ExpFechaEmbarque) || ( DateTimeUtil.ResetTime ( A707ExpFechaEmbarque ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Embarque fuera de rango", "OutOfRange", 1, "EXPFECHAEMBARQUE");
            AnyError = 1;
            GX_FocusControl = edtExpFechaEmbarque_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ! (DateTime.MinValue==A707ExpFechaEmbarque) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Fecha Embarque", 1, "EXPFECHAEMBARQUE");
            AnyError = 1;
            GX_FocusControl = edtExpFechaEmbarque_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The ship name must not be empty after trimming; blanks alone do not count.
         if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Nave", 1, "EXPNAVE");
            AnyError = 1;
            GX_FocusControl = edtExpNave_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A zero weight counts as missing; for example, a net weight of 0.00 is rejected.
         if ( ! ( Convert.ToDecimal(0) != A717ExpPesoNeto ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Peso Neto", 1, "EXPPESONETO");
            AnyError = 1;
            GX_FocusControl = edtExpPesoNeto_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( Convert.ToDecimal(0) != A716ExpPesoBruto ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Peso Bruto", 1, "EXPPESOBRUTO");
            AnyError = 1;
            GX_FocusControl = edtExpPesoBruto_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A port code of 0 means none was chosen.
         if ( ! ( 0 != A719ExpPuertoOrigen ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Puerto Origen", 1, "EXPPUERTOORIGEN");
            AnyError = 1;
            GX_FocusControl = dynExpPuertoOrigen_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( 0 != A718ExpPuertoDestino ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Puerto Destino", 1, "EXPPUERTODESTINO");
            AnyError = 1;
            GX_FocusControl = dynExpPuertoDestino_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursors 4 to 7, which the lookups in CheckExtendedTable1H53 opened.
      /// </summary>
      protected void CloseExtendedTableCursors1H53( )
      {
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(6);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers the customer lookup Ajax call. It reads the name, address and country for the code
      /// and writes [["name","address","country"]], appending ,101 before the last bracket when the
      /// code is not found. An unknown non-empty code also adds an error message.
      /// </summary>
      protected void gxLoad_37( string A698ClienteAcreedor )
      {
         /* Using cursor T001H14 */
         pr_default.execute(10, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
            {
               GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
               AnyError = 1;
               GX_FocusControl = dynClienteAcreedor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A701ClienteNombre = T001H14_A701ClienteNombre[0] ;
         n701ClienteNombre = T001H14_n701ClienteNombre[0] ;
         A699ClienteDireccion = T001H14_A699ClienteDireccion[0] ;
         n699ClienteDireccion = T001H14_n699ClienteDireccion[0] ;
         AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
         A744ClientePais = T001H14_A744ClientePais[0] ;
         n744ClientePais = T001H14_n744ClientePais[0] ;
         // set_html_headers prepares the response before the body is written with AddString.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         AddString( "\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A701ClienteNombre)))   ;
         AddString( "\",\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A699ClienteDireccion)))   ;
         AddString( "\",\"")   ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A744ClientePais)))   ;
         AddString( "\"")   ;
         AddString( "]")   ;
         // The trailing 101 tells the client the lookup found nothing; the values before it are
         // then the empty buffer contents.
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]")   ;
         pr_default.close(10);
      }

      /// <summary>
      /// Checks that the transport code exists. The reply carries no values, only [[]], or [[],101]
      /// when the code is missing.
      /// </summary>
      protected void gxLoad_38( short A729MTCodigo )
      {
         pr_default.execute(11, new Object[] {n729MTCodigo, A729MTCodigo});
         if ( (pr_default.getStatus(11) == 101) )
         {
            if ( ! ( 0 == A729MTCodigo ) )
            {
               GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
               AnyError = 1;
               GX_FocusControl = dynMTCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         AddString( "]")   ;
         if ( (pr_default.getStatus(11) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]")   ;
         pr_default.close(11);
      }

      /// <summary>
      /// Same existence check for the currency code, using cursor 12: [[]] when it exists, [[],101]
      /// when it does not.
      /// </summary>
      protected void gxLoad_39( string A403MonedaCodigo )
      {
         pr_default.execute(12, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
         if ( (pr_default.getStatus(12) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
               AnyError = 1;
               GX_FocusControl = dynMonedaCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         AddString( "]")   ;
         if ( (pr_default.getStatus(12) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]")   ;
         pr_default.close(12);
      }

      /// <summary>
      /// Same existence check for the payment-form code, using cursor 13, with the same reply
      /// shape.
      /// </summary>
      protected void gxLoad_40( string A212FPCodigo )
      {
         pr_default.execute(13, new Object[] {n212FPCodigo, A212FPCodigo});
         if ( (pr_default.getStatus(13) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
               AnyError = 1;
               GX_FocusControl = dynFPCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")   ;
         AddString( "]")   ;
         if ( (pr_default.getStatus(13) == 101) )
         {
            AddString( ",")   ;
            AddString( "101")   ;
         }
         AddString( "]")   ;
         pr_default.close(13);
      }

      /// <summary>
      /// Sets RcdFound53 to 1 if a header row exists for the current type and folio (cursor 14),
      /// and to 0 otherwise, without loading any columns.
      /// </summary>
      protected void GetKey1H53( )
      {
         pr_default.execute(14, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound53 = 1;
         }
         else
         {
            RcdFound53 = 0;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Inserts the header. It validates, snapshots Z with ZM1H53(0), runs the concurrency check
      /// (which does nothing in insert mode), executes insert cursor 17, then writes the lines with
      /// ProcessLevel1H53. A status of 1, reported as a duplicate key, stops the line step.
      /// EndLevel1H53 then commits or rolls back the header and lines together.
      /// </summary>
      protected void Insert1H53( )
      {
         BeforeValidate1H53( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H53( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1H53( 0) ;
            CheckOptimisticConcurrency1H53( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H53( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1H53( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameters give each nullable column as a null flag followed by its value;
                     // the two key columns come first without flags.
                     pr_default.execute(17, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, n755ExpUsuario, A755ExpUsuario, n703ExpDTEEstado, A703ExpDTEEstado, n745ExpDTEForma, A745ExpDTEForma, n752ExpRutEmisor, A752ExpRutEmisor, n753ExpRznSocEmis, A753ExpRznSocEmis, n704ExpDTEFecha, A704ExpDTEFecha, n707ExpFechaEmbarque, A707ExpFechaEmbarque, n715ExpNave, A715ExpNave, n714ExpMarca, A714ExpMarca, n717ExpPesoNeto, A717ExpPesoNeto, n716ExpPesoBruto, A716ExpPesoBruto, n719ExpPuertoOrigen, A719ExpPuertoOrigen, n718ExpPuertoDestino, A718ExpPuertoDestino, n725ExpVin, A725ExpVin, n754ExpTasaIVA, A754ExpTasaIVA, n787ExpTipoCambio, A787ExpTipoCambio, n788ExpCosto, A788ExpCosto, n789ExpCostoAdicional, A789ExpCostoAdicional, n698ClienteAcreedor, A698ClienteAcreedor, n729MTCodigo, A729MTCodigo, n403MonedaCodigo, A403MonedaCodigo, n212FPCodigo, A212FPCodigo});
                     pr_default.close(17);
                     // SetUpdated marks cached queries on the Exportacion table as stale. It runs
                     // before the status check, whether or not the insert succeeded.
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion") ;
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // Lines are written after the header row exists, and before the commit, so
                        // both are committed or rolled back together.
                        ProcessLevel1H53( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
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
               // After a failed concurrency check the record is reloaded, so the user sees the
               // current data.
               Load1H53( ) ;
            }
            // EndLevel1H53 is reached whenever validation passed and commits only if AnyError is
            // still 0.
            EndLevel1H53( ) ;
         }
         CloseExtendedTableCursors1H53( ) ;
      }

      /// <summary>
      /// Updates the header. It validates, compares with the database snapshot, runs update cursor
      /// 18, and then processes the grid rows. There is no ZM1H53 call here, so the Z values read
      /// from the post are what the concurrency check compares against.
      /// </summary>
      protected void Update1H53( )
      {
         BeforeValidate1H53( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H53( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H53( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H53( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1H53( ) ;
                  if ( AnyError == 0 )
                  {
                     // Same null-flag and value pairs as the insert, but the key comes last
                     // because it selects the row to update.
                     pr_default.execute(18, new Object[] {n755ExpUsuario, A755ExpUsuario, n703ExpDTEEstado, A703ExpDTEEstado, n745ExpDTEForma, A745ExpDTEForma, n752ExpRutEmisor, A752ExpRutEmisor, n753ExpRznSocEmis, A753ExpRznSocEmis, n704ExpDTEFecha, A704ExpDTEFecha, n707ExpFechaEmbarque, A707ExpFechaEmbarque, n715ExpNave, A715ExpNave, n714ExpMarca, A714ExpMarca, n717ExpPesoNeto, A717ExpPesoNeto, n716ExpPesoBruto, A716ExpPesoBruto, n719ExpPuertoOrigen, A719ExpPuertoOrigen, n718ExpPuertoDestino, A718ExpPuertoDestino, n725ExpVin, A725ExpVin, n754ExpTasaIVA, A754ExpTasaIVA, n787ExpTipoCambio, A787ExpTipoCambio, n788ExpCosto, A788ExpCosto, n789ExpCostoAdicional, A789ExpCostoAdicional, n698ClienteAcreedor, A698ClienteAcreedor, n729MTCodigo, A729MTCodigo, n403MonedaCodigo, A403MonedaCodigo, n212FPCodigo, A212FPCodigo, A706ExpDTETipo, A705ExpDTEFolio});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion") ;
                     // Status 103 from the update is reported as a lock.
                     if ( (pr_default.getStatus(18) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Exportacion"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1H53( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Line rows are processed only after the header update; an error there
                           // rolls back the header change as well, in EndLevel1H53.
                           ProcessLevel1H53( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
                              }
                           }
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
            EndLevel1H53( ) ;
         }
         CloseExtendedTableCursors1H53( ) ;
      }

      protected void DeferredUpdate1H53( )
      {
      }

      /// <summary>
      /// Deletes the document. It checks concurrency and referencing records, then deletes each
      /// stored line, adjusting the total as each goes, and finally deletes the header with cursor
      /// 19. EndLevel1H53 runs in "DLT" mode and commits or rolls back, after which the caller's
      /// mode is restored.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1H53( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H53( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1H53 refuses the delete while related rows still point at this
            // document.
            OnDeleteControls1H53( ) ;
            AfterConfirm1H53( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1H53( ) ;
               if ( AnyError == 0 )
               {
                  // Starting from the original total, each deleted line subtracts its subtotal;
                  // for example, 150 with lines of 100 and 50 goes to 50 and then 0.
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  ScanStart1H54( ) ;
                  // The loop walks cursor 30 over all lines of the document. getByPrimaryKey1H54
                  // loads each line so Delete1H54 knows its values.
                  while ( RcdFound54 != 0 )
                  {
                     getByPrimaryKey1H54( ) ;
                     Delete1H54( ) ;
                     ScanNext1H54( ) ;
                     O724ExpTotal = A724ExpTotal;
                     n724ExpTotal = false;
                     AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  }
                  ScanEnd1H54( ) ;
                  if ( AnyError == 0 )
                  {
                     // The header goes last, after all its lines, so no line is left pointing at a
                     // removed header.
                     pr_default.execute(19, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion") ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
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
         }
         // The mode is forced to "DLT" for EndLevel1H53 and then put back.
         sMode53 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1H53( ) ;
         Gx_mode = sMode53;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs before a delete. It reloads the customer's name, address and country and the port
      /// list, then refuses the delete if any row in three related tables still points at this
      /// document. Each table gives its own message argument ("Error", "Evento", "Referencia").
      /// </summary>
      protected void OnDeleteControls1H53( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001H24 */
            pr_default.execute(20, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            A701ClienteNombre = T001H24_A701ClienteNombre[0];
            n701ClienteNombre = T001H24_n701ClienteNombre[0];
            A699ClienteDireccion = T001H24_A699ClienteDireccion[0];
            n699ClienteDireccion = T001H24_n699ClienteDireccion[0];
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T001H24_A744ClientePais[0];
            n744ClientePais = T001H24_n744ClientePais[0];
            pr_default.close(20);
            GXAEXPPUERTODESTINO_html1H53( A744ClientePais) ;
         }
         if ( AnyError == 0 )
         {
            // Each check only tests whether a row exists (status other than 101); the row contents
            // are not used.
            pr_default.execute(21, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Error"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            pr_default.execute(22, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Evento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            pr_default.execute(23, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Referencia"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
         }
      }

      /// <summary>
      /// Writes the posted grid rows after the header write. Untouched blank rows are skipped, new
      /// rows are inserted, stored rows marked deleted are deleted, and other stored rows are
      /// updated. A stored row that has gone is an error unless it is marked deleted. Each
      /// processed row carries the total forward in O724ExpTotal, and on any error the base is
      /// restored from s724ExpTotal. Row values and flags are written back to the post.
      /// </summary>
      protected void ProcessNestedLevel1H54( )
      {
         s724ExpTotal = O724ExpTotal;
         n724ExpTotal = false;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         nGXsfl_185_idx = 0;
         while ( nGXsfl_185_idx < nRC_GXsfl_185 )
         {
            ReadRow1H54( ) ;
            if ( ( nRcdExists_54 != 0 ) || ( nIsMod_54 != 0 ) )
            {
               // standaloneNotModal1H54 has no body.
               standaloneNotModal1H54( ) ;
               GetKey1H54( ) ;
               // A new row, never stored and not deleted, is inserted without looking at
               // RcdFound54; Insert1H54 reports a taken key from the cursor status.
               if ( ( nRcdExists_54 == 0 ) && ( nRcdDeleted_54 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1H54( ) ;
               }
               else
               {
                  if ( RcdFound54 != 0 )
                  {
                     // Deleting needs both flags: a row deleted on screen that was never stored is
                     // simply dropped.
                     if ( ( nRcdDeleted_54 != 0 ) && ( nRcdExists_54 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1H54( ) ;
                     }
                     else
                     {
                        // Stored rows reach Update1H54, which writes when nIsMod_54 or nIsDirty_54
                        // is set; CheckExtendedTable1H54 sets nIsDirty_54 to 1.
                        if ( nRcdExists_54 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1H54( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_54 == 0 )
                     {
                        GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = cmbExpLinNro_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // The new total becomes the base for the next row, so the changes of all rows add
               // up.
               O724ExpTotal = A724ExpTotal;
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            ChangePostValue( cmbExpLinNro_Internalname, StringUtil.RTrim( A711ExpLinNro)) ;
            ChangePostValue( edtExpLinCodigo_Internalname, StringUtil.RTrim( A709ExpLinCodigo)) ;
            ChangePostValue( edtExpLinCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", ""))) ;
            ChangePostValue( edtExpLinDescripcion_Internalname, StringUtil.RTrim( A710ExpLinDescripcion)) ;
            ChangePostValue( edtExpLinPrecioUnitario_Internalname, StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", ""))) ;
            ChangePostValue( edtExpLinSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", ""))) ;
            ChangePostValue( "ZT_Z711ExpLinNro_"+sGXsfl_185_idx, StringUtil.RTrim( Z711ExpLinNro)) ;
            ChangePostValue( "ZT_Z709ExpLinCodigo_"+sGXsfl_185_idx, StringUtil.RTrim( Z709ExpLinCodigo)) ;
            ChangePostValue( "ZT_Z708ExpLinCantidad_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z710ExpLinDescripcion_"+sGXsfl_185_idx, StringUtil.RTrim( Z710ExpLinDescripcion)) ;
            ChangePostValue( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", ""))) ;
            ChangePostValue( "T713ExpLinSubTotal_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", ""))) ;
            if ( nIsMod_54 != 0 )
            {
               ChangePostValue( "EXPLINNRO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINCODIGO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINCANTIDAD_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINDESCRIPCION_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "EXPLINSUBTOTAL_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // InitAll1H54 resets the row fields once all rows are done.
         InitAll1H54( ) ;
         if ( AnyError != 0 )
         {
            O724ExpTotal = s724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         // The row flags are cleared so the next request starts without a stale row state.
         nRcdExists_54 = 0;
         nIsMod_54 = 0;
         nRcdDeleted_54 = 0;
      }

      /// <summary>
      /// Wraps the line processing. It saves the header mode, writes the rows, restores the total
      /// base on error, and puts back the header mode, which row processing overwrites.
      /// </summary>
      protected void ProcessLevel1H53( )
      {
         /* Save parent mode. */
         sMode53 = Gx_mode;
         ProcessNestedLevel1H54( ) ;
         if ( AnyError != 0 )
         {
            O724ExpTotal = s724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         /* Restore parent mode. */
         Gx_mode = sMode53;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes a header write. It closes the concurrency cursor outside insert mode, then
      /// commits the data stores when no error occurred, setting trnEnded so that AfterTrn resets
      /// the form, or rolls back otherwise. The header and all line writes share this one commit or
      /// rollback. On error the redirect target and nUserReturn are cleared, so the page stays
      /// open.
      /// </summary>
      protected void EndLevel1H53( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1H53( ) ;
         }
         if ( AnyError == 0 )
         {
            /* After commit event */
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(20);
            context.CommitDataStores( "exportacionmarca",pr_default);
            if ( AnyError == 0 )
            {
               /* After Confirm Rules */
               ConfirmValues1H0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(20);
            context.RollbackDataStores("exportacionmarca",pr_default);
         }
         // IsModified is cleared whether the write succeeded or not.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// AfterConfirm1H53 and the BeforeInsert, BeforeUpdate, BeforeDelete, BeforeComplete and
      /// BeforeValidate methods that follow have no body; they are called at fixed points of the
      /// insert, update and delete steps.
      /// </summary>
      protected void AfterConfirm1H53( )
      {
      }

      protected void BeforeInsert1H53( )
      {
      }

      protected void BeforeUpdate1H53( )
      {
      }

      protected void BeforeDelete1H53( )
      {
      }

      protected void BeforeComplete1H53( )
      {
      }

      protected void BeforeValidate1H53( )
      {
      }

      /// <summary>
      /// Disables every header input and sends each change to the client; disable_std_buttons calls
      /// it in display and delete modes.
      /// </summary>
      protected void DisableAttributes1H53( )
      {
         edtExpRznSocEmis_Enabled = 0;
         AssignProp("", false, edtExpRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRznSocEmis_Enabled), 5, 0), true);
         dynClienteAcreedor.Enabled = 0;
         AssignProp("", false, dynClienteAcreedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynClienteAcreedor.Enabled), 5, 0), true);
         edtClienteDireccion_Enabled = 0;
         AssignProp("", false, edtClienteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteDireccion_Enabled), 5, 0), true);
         dynExpMarca.Enabled = 0;
         AssignProp("", false, dynExpMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpMarca.Enabled), 5, 0), true);
         edtExpVin_Enabled = 0;
         AssignProp("", false, edtExpVin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpVin_Enabled), 5, 0), true);
         edtExpRutEmisor_Enabled = 0;
         AssignProp("", false, edtExpRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRutEmisor_Enabled), 5, 0), true);
         cmbExpDTETipo.Enabled = 0;
         AssignProp("", false, cmbExpDTETipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbExpDTETipo.Enabled), 5, 0), true);
         edtExpDTEFolio_Enabled = 0;
         AssignProp("", false, edtExpDTEFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFolio_Enabled), 5, 0), true);
         edtExpDTEFecha_Enabled = 0;
         AssignProp("", false, edtExpDTEFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFecha_Enabled), 5, 0), true);
         dynMTCodigo.Enabled = 0;
         AssignProp("", false, dynMTCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMTCodigo.Enabled), 5, 0), true);
         edtExpNave_Enabled = 0;
         AssignProp("", false, edtExpNave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpNave_Enabled), 5, 0), true);
         dynMonedaCodigo.Enabled = 0;
         AssignProp("", false, dynMonedaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMonedaCodigo.Enabled), 5, 0), true);
         dynExpPuertoOrigen.Enabled = 0;
         AssignProp("", false, dynExpPuertoOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpPuertoOrigen.Enabled), 5, 0), true);
         edtExpPesoNeto_Enabled = 0;
         AssignProp("", false, edtExpPesoNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpPesoNeto_Enabled), 5, 0), true);
         dynFPCodigo.Enabled = 0;
         AssignProp("", false, dynFPCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynFPCodigo.Enabled), 5, 0), true);
         edtExpFechaEmbarque_Enabled = 0;
         AssignProp("", false, edtExpFechaEmbarque_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpFechaEmbarque_Enabled), 5, 0), true);
         edtExpTipoCambio_Enabled = 0;
         AssignProp("", false, edtExpTipoCambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTipoCambio_Enabled), 5, 0), true);
         dynExpPuertoDestino.Enabled = 0;
         AssignProp("", false, dynExpPuertoDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpPuertoDestino.Enabled), 5, 0), true);
         edtExpPesoBruto_Enabled = 0;
         AssignProp("", false, edtExpPesoBruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpPesoBruto_Enabled), 5, 0), true);
         edtExpCosto_Enabled = 0;
         AssignProp("", false, edtExpCosto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpCosto_Enabled), 5, 0), true);
         edtExpCostoAdicional_Enabled = 0;
         AssignProp("", false, edtExpCostoAdicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpCostoAdicional_Enabled), 5, 0), true);
         edtExpTotal_Enabled = 0;
         AssignProp("", false, edtExpTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTotal_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Line-level counterpart of ZM1H53. With 42 or 0, the Z line values come from the T001H3
      /// buffers outside insert mode and from the A fields in insert mode. With -42, all Z line
      /// values, including the key, come from the A fields.
      /// </summary>
      protected void ZM1H54( short GX_JID )
      {
         if ( ( GX_JID == 42 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns() )
            {
               Z709ExpLinCodigo = T001H3_A709ExpLinCodigo[0];
               Z708ExpLinCantidad = T001H3_A708ExpLinCantidad[0];
               Z710ExpLinDescripcion = T001H3_A710ExpLinDescripcion[0];
               Z712ExpLinPrecioUnitario = T001H3_A712ExpLinPrecioUnitario[0];
            }
            else
            {
               Z709ExpLinCodigo = A709ExpLinCodigo;
               Z708ExpLinCantidad = A708ExpLinCantidad;
               Z710ExpLinDescripcion = A710ExpLinDescripcion;
               Z712ExpLinPrecioUnitario = A712ExpLinPrecioUnitario;
            }
         }
         if ( GX_JID == -42 )
         {
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            Z711ExpLinNro = A711ExpLinNro;
            Z709ExpLinCodigo = A709ExpLinCodigo;
            Z708ExpLinCantidad = A708ExpLinCantidad;
            Z710ExpLinDescripcion = A710ExpLinDescripcion;
            Z712ExpLinPrecioUnitario = A712ExpLinPrecioUnitario;
         }
      }

      protected void standaloneNotModal1H54( )
      {
      }

      /// <summary>
      /// The line-number combo is editable only in insert mode, because the line number is part of
      /// the key and cannot change once stored.
      /// </summary>
      protected void standaloneModal1H54( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            cmbExpLinNro.Enabled = 0;
         }
         else
         {
            cmbExpLinNro.Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one line by document key and line number through cursor 25, snapshots it with
      /// ZM1H54(-42), and computes the subtotal in OnLoadActions1H54.
      /// </summary>
      protected void Load1H54( )
      {
         /* Using cursor T001H29 */
         pr_default.execute(25, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound54 = 1;
            A709ExpLinCodigo = T001H29_A709ExpLinCodigo[0];
            n709ExpLinCodigo = T001H29_n709ExpLinCodigo[0];
            A708ExpLinCantidad = T001H29_A708ExpLinCantidad[0];
            n708ExpLinCantidad = T001H29_n708ExpLinCantidad[0];
            A710ExpLinDescripcion = T001H29_A710ExpLinDescripcion[0];
            n710ExpLinDescripcion = T001H29_n710ExpLinDescripcion[0];
            A712ExpLinPrecioUnitario = T001H29_A712ExpLinPrecioUnitario[0];
            n712ExpLinPrecioUnitario = T001H29_n712ExpLinPrecioUnitario[0];
            ZM1H54( -42) ;
         }
         pr_default.close(25);
         OnLoadActions1H54( ) ;
      }

      /// <summary>
      /// Computes the line subtotal as quantity × unit price, keeps it as the old subtotal too, and
      /// adjusts the total by mode. For example, 3 at 12.50 gives 37.50. With a base of 100, insert
      /// mode gives 137.50, update mode gives 100 because the old and new subtotals are equal here,
      /// and delete mode gives 62.50. Display mode leaves the total alone.
      /// </summary>
      protected void OnLoadActions1H54( )
      {
         A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*A712ExpLinPrecioUnitario;
         O713ExpLinSubTotal = A713ExpLinSubTotal;
         if ( IsIns( )  )
         {
            A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal);
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         else
         {
            if ( IsUpd( )  )
            {
               A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal);
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else
            {
               if ( IsDlt( )  )
               {
                  A724ExpTotal = (decimal)(O724ExpTotal-O713ExpLinSubTotal);
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
               }
            }
         }
      }

      /// <summary>
      /// Validates one line. It recomputes the subtotal from quantity and unit price, and the total
      /// from the base by mode: insert adds, update adds the difference, and delete subtracts the
      /// old subtotal. It then rejects a zero total and an empty description. For example, a base
      /// of 200, an old subtotal of 40 and an updated row of 5 × 10 give 200 + 50 − 40 = 210.
      /// </summary>
      protected void CheckExtendedTable1H54( )
      {
         nIsDirty_54 = 0;
         // Gx_BScreen = 1 marks that validation is running, as in CheckExtendedTable1H53.
         Gx_BScreen = 1;
         standaloneModal1H54( ) ;
         nIsDirty_54 = 1;
         // The posted subtotal is not trusted; it is always recomputed here from quantity and
         // price.
         A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*A712ExpLinPrecioUnitario;
         if ( IsIns( )  )
         {
            nIsDirty_54 = 1;
            A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal);
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         else
         {
            if ( IsUpd( )  )
            {
               nIsDirty_54 = 1;
               // O713ExpLinSubTotal comes from the row's hidden field and is the subtotal as last
               // sent, so only the change is applied.
               A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal);
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else
            {
               if ( IsDlt( )  )
               {
                  nIsDirty_54 = 1;
                  A724ExpTotal = (decimal)(O724ExpTotal-O713ExpLinSubTotal);
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
               }
            }
         }
         // Any line that leaves the running total at 0 raises this error, for example a single
         // line with quantity 0.
         if (System.Convert.ToDecimal(0)==A724ExpTotal)
         {
            GX_msglist.addItem("ERROR: Monto Total no puede ser cero", 1, "");
            AnyError = 1;
         }
         // The message is tied to this row's description control through the row suffix.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) )
         {
            GXCCtl = "EXPLINDESCRIPCION_" + sGXsfl_185_idx;
            GX_msglist.addItem("ERROR: Debe Ingresar Descripción Linea", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtExpLinDescripcion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1H54( )
      {
      }

      /// <summary>
      /// Sets RcdFound54 to 1 if a line exists for the document key and the current line number
      /// (cursor 26), and to 0 otherwise.
      /// </summary>
      protected void GetKey1H54( )
      {
         pr_default.execute(26, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound54 = 1;
         }
         else
         {
            RcdFound54 = 0;
         }
         pr_default.close(26);
      }

      /// <summary>
      /// Loads one line for the current key through cursor 1. It snapshots Z with ZM1H54(42) before
      /// copying the values, then reloads under "DSP" to compute the subtotal. On a miss the
      /// non-key fields are reset. In display and delete modes the line inputs are disabled.
      /// </summary>
      protected void getByPrimaryKey1H54( )
      {
         /* Using cursor T001H3 */
         pr_default.execute(1, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
         if ( (pr_default.getStatus(1) != 101) && ( T001H3_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001H3_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
         {
            ZM1H54( 42) ;
            RcdFound54 = 1;
            InitializeNonKey1H54( ) ;
            A711ExpLinNro = T001H3_A711ExpLinNro[0];
            A709ExpLinCodigo = T001H3_A709ExpLinCodigo[0];
            n709ExpLinCodigo = T001H3_n709ExpLinCodigo[0];
            A708ExpLinCantidad = T001H3_A708ExpLinCantidad[0];
            n708ExpLinCantidad = T001H3_n708ExpLinCantidad[0];
            A710ExpLinDescripcion = T001H3_A710ExpLinDescripcion[0];
            n710ExpLinDescripcion = T001H3_n710ExpLinDescripcion[0];
            A712ExpLinPrecioUnitario = T001H3_A712ExpLinPrecioUnitario[0];
            n712ExpLinPrecioUnitario = T001H3_n712ExpLinPrecioUnitario[0];
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            Z711ExpLinNro = A711ExpLinNro;
            // Load1H54 runs under "DSP", so OnLoadActions1H54 sets the subtotal without touching
            // the total, since none of the insert, update or delete cases matches.
            sMode54 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1H54( ) ;
            Gx_mode = sMode54;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound54 = 0;
            InitializeNonKey1H54( ) ;
            sMode54 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1H54( ) ;
            Gx_mode = sMode54;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1H54( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Outside insert mode, rereads the line with cursor 0 and compares the code, quantity,
      /// description and price with the Z values from the post. A status of 103, a vanished row, or
      /// any difference stops the write with an error, after the changed fields are logged.
      /// </summary>
      protected void CheckOptimisticConcurrency1H54( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001H2 */
            pr_default.execute(0, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ExportacionDetalle"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               /* Optimistic failed. */
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z709ExpLinCodigo, T001H2_A709ExpLinCodigo[0]) != 0 ) || ( Z708ExpLinCantidad != T001H2_A708ExpLinCantidad[0] ) || ( StringUtil.StrCmp(Z710ExpLinDescripcion, T001H2_A710ExpLinDescripcion[0]) != 0 ) || ( Z712ExpLinPrecioUnitario != T001H2_A712ExpLinPrecioUnitario[0] ) )
               {
                  if ( StringUtil.StrCmp(Z709ExpLinCodigo, T001H2_A709ExpLinCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpLinCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z709ExpLinCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A709ExpLinCodigo[0]);
                  }
                  if ( Z708ExpLinCantidad != T001H2_A708ExpLinCantidad[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpLinCantidad");
                     GXUtil.WriteLogRaw("Old: ",Z708ExpLinCantidad);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A708ExpLinCantidad[0]);
                  }
                  if ( StringUtil.StrCmp(Z710ExpLinDescripcion, T001H2_A710ExpLinDescripcion[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpLinDescripcion");
                     GXUtil.WriteLogRaw("Old: ",Z710ExpLinDescripcion);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A710ExpLinDescripcion[0]);
                  }
                  if ( Z712ExpLinPrecioUnitario != T001H2_A712ExpLinPrecioUnitario[0] )
                  {
                     GXUtil.WriteLog("exportacionmarca:[seudo value changed for attri]"+"ExpLinPrecioUnitario");
                     GXUtil.WriteLogRaw("Old: ",Z712ExpLinPrecioUnitario);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A712ExpLinPrecioUnitario[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ExportacionDetalle"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  // The return ends the check at the first failing row.
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Inserts one line with cursor 27 after validation, with the key columns first, then the
      /// null-flag and value pairs. Status 1 is reported as a duplicate key. No commit happens
      /// here; EndLevel1H53 commits the lines with the header.
      /// </summary>
      protected void Insert1H54( )
      {
         this.BeforeValidate1H54( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1H54( ) ;
         }
         if ( AnyError == 0 )
         {
            this.ZM1H54( 0) ;
            this.CheckOptimisticConcurrency1H54( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1H54( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert1H54( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(27, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro, n709ExpLinCodigo, A709ExpLinCodigo, n708ExpLinCantidad, A708ExpLinCantidad, n710ExpLinDescripcion, A710ExpLinDescripcion, n712ExpLinPrecioUnitario, A712ExpLinPrecioUnitario});
                     pr_default.close(27);
                     // Cached queries on the line table are marked stale even when the insert
                     // failed.
                     dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle");
                     if ( (pr_default.getStatus(27) == 1) )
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
               this.Load1H54( ) ;
            }
            this.EndLevel1H54( ) ;
         }
         this.CloseExtendedTableCursors1H54( ) ;
      }

      /// <summary>
      /// Updates one line with cursor 28 when it is modified or dirty. After a successful write the
      /// line is read again through getByPrimaryKey1H54.
      /// </summary>
      protected void Update1H54( )
      {
         this.BeforeValidate1H54( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1H54( ) ;
         }
         if ( ( nIsMod_54 != 0 ) || ( nIsDirty_54 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               this.CheckOptimisticConcurrency1H54( ) ;
               if ( AnyError == 0 )
               {
                  this.AfterConfirm1H54( ) ;
                  if ( AnyError == 0 )
                  {
                     this.BeforeUpdate1H54( ) ;
                     if ( AnyError == 0 )
                     {
                        pr_default.execute(28, new Object[] {n709ExpLinCodigo, A709ExpLinCodigo, n708ExpLinCantidad, A708ExpLinCantidad, n710ExpLinDescripcion, A710ExpLinDescripcion, n712ExpLinPrecioUnitario, A712ExpLinPrecioUnitario, A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
                        pr_default.close(28);
                        dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle");
                        if ( (pr_default.getStatus(28) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ExportacionDetalle"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        this.DeferredUpdate1H54( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Rereading refreshes the row fields and the subtotal; the total is
                              // not touched because the reload runs under "DSP".
                              this.getByPrimaryKey1H54( ) ;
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
               this.EndLevel1H54( ) ;
            }
         }
         this.CloseExtendedTableCursors1H54( ) ;
      }

      protected void DeferredUpdate1H54( )
      {
      }

      /// <summary>
      /// Deletes one line with cursor 29. It switches to delete mode, checks concurrency, applies
      /// the delete formula to the total, and leaves Gx_mode at "DLT" when it returns.
      /// </summary>
      protected void Delete1H54( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1H54( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1H54( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls1H54( ) ;
            this.AfterConfirm1H54( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete1H54( ) ;
               if ( AnyError == 0 )
               {
                  // The delete cursor's status is not examined; only AnyError from the earlier
                  // checks decides the message.
                  pr_default.execute(29, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
                  pr_default.close(29);
                  dsDefault.SmartCacheProvider.SetUpdated("ExportacionDetalle");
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
         sMode54 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1H54( ) ;
         Gx_mode = sMode54;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Applies the same total formula as CheckExtendedTable1H54 for the current mode. In delete
      /// mode it subtracts the row's old subtotal; for example, a base of 160 minus 60 gives 100.
      /// </summary>
      protected void OnDeleteControls1H54( )
      {
         this.standaloneModal1H54( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*(A712ExpLinPrecioUnitario);
            if ( IsIns( ) )
            {
               A724ExpTotal = O724ExpTotal+A713ExpLinSubTotal;
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else if ( IsUpd( ) )
            {
               A724ExpTotal = O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal;
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
            else if ( IsDlt( ) )
            {
               A724ExpTotal = O724ExpTotal-O713ExpLinSubTotal;
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            }
         }
      }

      /// <summary>
      /// Closes the line concurrency cursor outside insert mode. Nothing is committed at line
      /// level.
      /// </summary>
      protected void EndLevel1H54( )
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
      /// Opens cursor 30 over the lines of the current document and loads the first line number;
      /// RcdFound54 is 1 when there is one.
      /// </summary>
      public void ScanStart1H54( )
      {
         /* Using cursor T001H34 */
         pr_default.execute(30, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         RcdFound54 = 0;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound54 = 1;
            A711ExpLinNro = T001H34_A711ExpLinNro[0];
         }
      }

      /// <summary>
      /// Advances cursor 30 and loads the next line number; RcdFound54 becomes 0 once the cursor is
      /// exhausted, which ends the callers' loops.
      /// </summary>
      protected void ScanNext1H54( )
      {
         pr_default.readNext(30);
         RcdFound54 = 0;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound54 = 1;
            A711ExpLinNro = T001H34_A711ExpLinNro[0];
         }
      }

      /// <summary>
      /// Closes the scan cursor; the loops in DrawControls and delete call it after their last row.
      /// </summary>
      protected void ScanEnd1H54( )
      {
         pr_default.close(30);
      }

      protected void AfterConfirm1H54( )
      {
      }

      protected void BeforeInsert1H54( )
      {
      }

      protected void BeforeUpdate1H54( )
      {
      }

      protected void BeforeDelete1H54( )
      {
      }

      protected void BeforeValidate1H54( )
      {
      }

      /// <summary>
      /// Disables all line inputs. These fields are shared by every row, so the change applies to
      /// all rows drawn afterwards.
      /// </summary>
      protected void DisableAttributes1H54( )
      {
         cmbExpLinNro.Enabled = 0;
         edtExpLinCodigo_Enabled = 0;
         edtExpLinCantidad_Enabled = 0;
         edtExpLinDescripcion_Enabled = 0;
         edtExpLinPrecioUnitario_Enabled = 0;
         edtExpLinSubTotal_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1H54( )
      {
      }

      /// <summary>
      /// Builds each line control's name from its base name and the four-digit row suffix; for
      /// example, row 3 gives EXPLINCANTIDAD_0003.
      /// </summary>
      protected void SubsflControlProps_18554( )
      {
         cmbExpLinNro_Internalname = "EXPLINNRO_"+sGXsfl_185_idx;
         edtExpLinCodigo_Internalname = "EXPLINCODIGO_"+sGXsfl_185_idx;
         edtExpLinCantidad_Internalname = "EXPLINCANTIDAD_"+sGXsfl_185_idx;
         edtExpLinDescripcion_Internalname = "EXPLINDESCRIPCION_"+sGXsfl_185_idx;
         edtExpLinPrecioUnitario_Internalname = "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx;
         edtExpLinSubTotal_Internalname = "EXPLINSUBTOTAL_"+sGXsfl_185_idx;
      }

      /// <summary>
      /// Advances the row index, pads it to four digits (7 becomes "0007"), renames the controls
      /// and sends the row.
      /// </summary>
      protected void AddRow1H54( )
      {
         nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
         sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
         this.SubsflControlProps_18554( ) ;
         this.SendRow1H54( ) ;
      }

      /// <summary>
      /// Builds one grid row from the current line fields. It picks the row style, fills the
      /// line-number combo with 01 to 19, and adds one column per field. It then writes hidden
      /// fields, named with the row suffix, holding the Z values, old subtotal, row flags, mode and
      /// Enabled states. ReadRow1H54 reads them back on the next post.
      /// </summary>
      protected void SendRow1H54( )
      {
         Gridexportacionservicio_detalleRow = GXWebRow.GetNew(context);
         // initialize_properties sets style 2, so rows normally get the Odd class and background
         // 0xF0F0F0.
         if ( subGridexportacionservicio_detalle_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridexportacionservicio_detalle_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Odd";
            }
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridexportacionservicio_detalle_Backstyle = 0;
            subGridexportacionservicio_detalle_Backcolor = subGridexportacionservicio_detalle_Allbackcolor;
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Uniform";
            }
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridexportacionservicio_detalle_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
            {
               subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Odd";
            }
            subGridexportacionservicio_detalle_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridexportacionservicio_detalle_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridexportacionservicio_detalle_Backstyle = 1;
            // In style 3 the rows alternate: even indexes get the Even class and odd indexes the
            // Odd class.
            if ( ((int)((nGXsfl_185_idx) % (2))) == 0 )
            {
               subGridexportacionservicio_detalle_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
               {
                  subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Even";
               }
            }
            else
            {
               subGridexportacionservicio_detalle_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridexportacionservicio_detalle_Class, "") != 0 )
               {
                  subGridexportacionservicio_detalle_Linesclass = subGridexportacionservicio_detalle_Class+"Odd";
               }
            }
         }
         // The data-gxoch1 attribute carries script that sets the row's nIsMod_54 hidden field to
         // 1, which is how the server learns that a row was edited.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 186,'',false,'"+sGXsfl_185_idx+"',185)\"";
         /* Subfile cell */
         GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
         cmbExpLinNro.Name = GXCCtl;
         cmbExpLinNro.WebTags = "";
         // Line numbers are the two-digit codes "01" to "19"; getValidValue below keeps
         // A711ExpLinNro among them.
         cmbExpLinNro.addItem("01", "1", 0);
         cmbExpLinNro.addItem("02", "2", 0);
         cmbExpLinNro.addItem("03", "3", 0);
         cmbExpLinNro.addItem("04", "4", 0);
         cmbExpLinNro.addItem("05", "5", 0);
         cmbExpLinNro.addItem("06", "6", 0);
         cmbExpLinNro.addItem("07", "7", 0);
         cmbExpLinNro.addItem("08", "8", 0);
         cmbExpLinNro.addItem("09", "9", 0);
         cmbExpLinNro.addItem("10", "10", 0);
         cmbExpLinNro.addItem("11", "11", 0);
         cmbExpLinNro.addItem("12", "12", 0);
         cmbExpLinNro.addItem("13", "13", 0);
         cmbExpLinNro.addItem("14", "14", 0);
         cmbExpLinNro.addItem("15", "15", 0);
         cmbExpLinNro.addItem("16", "16", 0);
         cmbExpLinNro.addItem("17", "17", 0);
         cmbExpLinNro.addItem("18", "18", 0);
         cmbExpLinNro.addItem("19", "19", 0);
         if ( cmbExpLinNro.ItemCount > 0 )
         {
            A711ExpLinNro = cmbExpLinNro.getValidValue(A711ExpLinNro);
         }
         /* Subfile cell */
         Gridexportacionservicio_detalleRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(Object)(cmbExpLinNro),(String)cmbExpLinNro_Internalname,StringUtil.RTrim( A711ExpLinNro),(short)1,(String)cmbExpLinNro_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbExpLinNro.Enabled,(short)1,(short)0,(short)40,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,186);\""),(String)"",(bool)true,(short)1});
         cmbExpLinNro.CurrentValue = StringUtil.RTrim( A711ExpLinNro);
         AssignProp("", false, cmbExpLinNro_Internalname, "Values", (string)(cmbExpLinNro.ToJavascriptSource()), !bGXsfl_185_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 187,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinCodigo_Internalname),StringUtil.RTrim( A709ExpLinCodigo),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,187);\""),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtExpLinCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinCodigo_Enabled,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)15,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 188,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinCantidad_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", "")),StringUtil.LTrim( ((edtExpLinCantidad_Enabled!=0) ? context.localUtil.Format( (decimal)(A708ExpLinCantidad), "ZZZZZ9") : context.localUtil.Format( (decimal)(A708ExpLinCantidad), "ZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,188);\"","'',false,''","","","","",edtExpLinCantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinCantidad_Enabled,(short)0,(String)"text",(String)"1",(short)30,(String)"px",(short)17,(String)"px",(short)6,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 189,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinDescripcion_Internalname),StringUtil.RTrim( A710ExpLinDescripcion),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,189);\""),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtExpLinDescripcion_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinDescripcion_Enabled,(short)0,(String)"text",(String)"",(short)400,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_54_" + sGXsfl_185_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 190,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinPrecioUnitario_Internalname),StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", "")),StringUtil.LTrim( ((edtExpLinPrecioUnitario_Enabled!=0) ? context.localUtil.Format( A712ExpLinPrecioUnitario, "ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( A712ExpLinPrecioUnitario, "ZZZ,ZZZ,ZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,190);\"","'',false,''","","","","",edtExpLinPrecioUnitario_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinPrecioUnitario_Enabled,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         /* Subfile cell */
         ROClassString = "Attribute";
         // The subtotal column has no change script and is disabled from initialize_properties,
         // because the server computes it.
         Gridexportacionservicio_detalleRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtExpLinSubTotal_Internalname),StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", "")),StringUtil.LTrim( ((edtExpLinSubTotal_Enabled!=0) ? context.localUtil.Format( A713ExpLinSubTotal, "ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( A713ExpLinSubTotal, "ZZZ,ZZZ,ZZ9.99"))),"","'',false,''","","","","",edtExpLinSubTotal_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtExpLinSubTotal_Enabled,(short)0,(String)"text",(String)"",(short)94,(String)"px",(short)17,(String)"px",(short)14,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         context.httpAjaxContext.ajax_sending_grid_row(Gridexportacionservicio_detalleRow);
         send_integrity_lvl_hashes1H54( ) ;
         // Hidden fields carry the Z snapshot and the row flags through the browser. Their names
         // must match the ones ReadRow1H54 reads.
         GXCCtl = "Z711ExpLinNro_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z711ExpLinNro));
         GXCCtl = "Z709ExpLinCodigo_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z709ExpLinCodigo));
         GXCCtl = "Z708ExpLinCantidad_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", "")));
         GXCCtl = "Z710ExpLinDescripcion_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z710ExpLinDescripcion));
         GXCCtl = "Z712ExpLinPrecioUnitario_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", "")));
         GXCCtl = "O713ExpLinSubTotal_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", "")));
         GXCCtl = "nRcdDeleted_54_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_54_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", "")));
         GXCCtl = "nIsMod_54_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEXPUSUARIO_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7ExpUsuario));
         GXCCtl = "CLIENTEPAIS_" + sGXsfl_185_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( A744ClientePais));
         GxWebStd.gx_hidden_field( context, "EXPLINNRO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINCODIGO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINCANTIDAD_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINDESCRIPCION_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "EXPLINSUBTOTAL_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridexportacionservicio_detalleContainer.AddRow(Gridexportacionservicio_detalleRow);
         sendsecurityrow_18554( ) ;
      }

      /// <summary>
      /// Reads the next posted row. It advances the index, rebuilds the control names, and reads
      /// the Enabled states, the values with range checks, the Z values, the old subtotal and the
      /// three row flags. The subtotal read here is replaced by CheckExtendedTable1H54 before it
      /// affects the total.
      /// </summary>
      protected void ReadRow1H54( )
      {
         nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
         sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
         SubsflControlProps_18554( ) ;
         cmbExpLinNro.Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINNRO_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINCODIGO_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINCANTIDAD_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinDescripcion_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINDESCRIPCION_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinPrecioUnitario_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         edtExpLinSubTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPLINSUBTOTAL_"+sGXsfl_185_idx+"Enabled"), ",", "."));
         cmbExpLinNro.Name = cmbExpLinNro_Internalname;
         cmbExpLinNro.CurrentValue = cgiGet( cmbExpLinNro_Internalname);
         A711ExpLinNro = cgiGet( cmbExpLinNro_Internalname);
         A709ExpLinCodigo = cgiGet( edtExpLinCodigo_Internalname);
         n709ExpLinCodigo = false;
         n709ExpLinCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A709ExpLinCodigo)) ? true : false);
         // Quantities outside 0 to 999999 are rejected and set to 0; for example, -2 gives the
         // bad-number message on that row.
         if ( ( context.localUtil.CToN( cgiGet( edtExpLinCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpLinCantidad_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
         {
            GXCCtl = "EXPLINCANTIDAD_" + sGXsfl_185_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtExpLinCantidad_Internalname;
            wbErr = true;
            A708ExpLinCantidad = 0;
            n708ExpLinCantidad = false;
         }
         else
         {
            A708ExpLinCantidad = (int)(context.localUtil.CToN( cgiGet( edtExpLinCantidad_Internalname), ",", "."));
            n708ExpLinCantidad = false;
         }
         // A zero quantity is marked null.
         n708ExpLinCantidad = ((0==A708ExpLinCantidad) ? true : false);
         A710ExpLinDescripcion = cgiGet( edtExpLinDescripcion_Internalname);
         n710ExpLinDescripcion = false;
         n710ExpLinDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) ? true : false);
         // Unit prices allow 0 to 999999999.99; anything else is set to 0 with an error on that
         // row's price.
         if ( ( context.localUtil.CToN( cgiGet( edtExpLinPrecioUnitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpLinPrecioUnitario_Internalname), ",", ".") > 999999999.99m ) )
         {
            GXCCtl = "EXPLINPRECIOUNITARIO_" + sGXsfl_185_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtExpLinPrecioUnitario_Internalname;
            wbErr = true;
            A712ExpLinPrecioUnitario = 0;
            n712ExpLinPrecioUnitario = false;
         }
         else
         {
            A712ExpLinPrecioUnitario = context.localUtil.CToN( cgiGet( edtExpLinPrecioUnitario_Internalname), ",", ".");
            n712ExpLinPrecioUnitario = false;
         }
         n712ExpLinPrecioUnitario = ((Convert.ToDecimal(0)==A712ExpLinPrecioUnitario) ? true : false);
         A713ExpLinSubTotal = context.localUtil.CToN( cgiGet( edtExpLinSubTotal_Internalname), ",", ".");
         GXCCtl = "Z711ExpLinNro_" + sGXsfl_185_idx;
         Z711ExpLinNro = cgiGet( GXCCtl);
         GXCCtl = "Z709ExpLinCodigo_" + sGXsfl_185_idx;
         Z709ExpLinCodigo = cgiGet( GXCCtl);
         n709ExpLinCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A709ExpLinCodigo)) ? true : false);
         GXCCtl = "Z708ExpLinCantidad_" + sGXsfl_185_idx;
         Z708ExpLinCantidad = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n708ExpLinCantidad = ((0==A708ExpLinCantidad) ? true : false);
         GXCCtl = "Z710ExpLinDescripcion_" + sGXsfl_185_idx;
         Z710ExpLinDescripcion = cgiGet( GXCCtl);
         n710ExpLinDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) ? true : false);
         GXCCtl = "Z712ExpLinPrecioUnitario_" + sGXsfl_185_idx;
         Z712ExpLinPrecioUnitario = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         n712ExpLinPrecioUnitario = ((Convert.ToDecimal(0)==A712ExpLinPrecioUnitario) ? true : false);
         GXCCtl = "O713ExpLinSubTotal_" + sGXsfl_185_idx;
         O713ExpLinSubTotal = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "nRcdDeleted_54_" + sGXsfl_185_idx;
         nRcdDeleted_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_54_" + sGXsfl_185_idx;
         nRcdExists_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_54_" + sGXsfl_185_idx;
         nIsMod_54 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // CheckSecurityRow1H185 refreshes GXKey from the session cookie.
         CheckSecurityRow1H185( sGXsfl_185_idx) ;
      }

      /// <summary>
      /// Recovers GXKey from the session cookie for the row just sent.
      /// </summary>
      protected void sendsecurityrow_18554( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void CheckSecurityRow1H185( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Remembers the line-number combo's enabled state before rows change it.
      /// </summary>
      protected void assign_properties_default( )
      {
         defcmbExpLinNro_Enabled = cmbExpLinNro.Enabled;
      }

      /// <summary>
      /// Describes the grid to the client: its name, class, spacing, style and width, one column
      /// entry per line field with its current value and Enabled state, and the selection, hover
      /// and collapse settings.
      /// </summary>
      protected void StartGridControl185( )
      {
         Gridexportacionservicio_detalleContainer.AddObjectProperty("GridName", "Gridexportacionservicio_detalle");
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Header", subGridexportacionservicio_detalle_Header);
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Class", "WorkWith");
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Backcolorstyle), 1, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Width), 9, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("CmpContext", "");
         Gridexportacionservicio_detalleContainer.AddObjectProperty("InMasterPage", "false");
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A711ExpLinNro));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A709ExpLinCodigo));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ".", "")));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A710ExpLinDescripcion));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ".", "")));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ".", "")));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Selectedindex), 4, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowselection), 1, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Selectioncolor), 9, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowhovering), 1, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Hoveringcolor), 9, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowcollapsing), 1, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Rebuilds the destination-port list for the current country, the one list whose items
      /// depend on form values.
      /// </summary>
      protected void dynload_actions( )
      {
         GXAEXPPUERTODESTINO_html1H53( A744ClientePais) ;
      }

      /// <summary>
      /// Answers the customer list Ajax call with [[{"c":code,"d":name},...]], built from the
      /// shared collections; an empty list gets ,101 appended. gxwrpcisep starts empty, so no comma
      /// precedes the first item, for example [[{"c":"","d":"(Ninguno)"},{"c":"7","d":"A"}]].
      /// </summary>
      protected void GXDLACLIENTEACREEDOR1H53( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
         }
         AddString( "[[");
         GXDLACLIENTEACREEDOR_data1H53( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{" + "\"c\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\"" + "," + "\"d\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the customer combo from the shared collections. Existing items are removed first,
      /// except during an Ajax refresh of dynamic controls.
      /// </summary>
      protected void GXACLIENTEACREEDOR_html1H53( )
      {
         String gxdynajaxvalue;
         GXDLACLIENTEACREEDOR_data1H53( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynClienteAcreedor.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (String)gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynClienteAcreedor.addItem(gxdynajaxvalue, (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Loads the customer codes and names into the shared collections. It starts with an empty
      /// code labelled "(Ninguno)", so no customer can be chosen, and the required check then
      /// catches that. Both collections are cleared first because every list reuses them.
      /// </summary>
      protected void GXDLACLIENTEACREEDOR_data1H53( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("") ;
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001H35 */
         pr_default.execute(31);
         while ( (pr_default.getStatus(31) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001H35_A698ClienteAcreedor[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001H35_A701ClienteNombre[0]));
            pr_default.readNext(31);
         }
         pr_default.close(31);
      }

      /// <summary>
      /// Answers the brand list Ajax call in the same [[{"c","d"}...]] shape, with ,101 for an
      /// empty list.
      /// </summary>
      protected void GXDLAEXPMARCA1H53( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
         }
         AddString( "[[");
         GXDLAEXPMARCA_data1H53( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{" + "\"c\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\"" + "," + "\"d\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the brand combo the same way as the customer combo.
      /// </summary>
      protected void GXAEXPMARCA_html1H53( )
      {
         String gxdynajaxvalue;
         GXDLAEXPMARCA_data1H53( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynExpMarca.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (String)gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynExpMarca.addItem(gxdynajaxvalue, (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Loads brand codes and names through cursor 32, headed by the same empty "(Ninguno)" entry.
      /// </summary>
      protected void GXDLAEXPMARCA_data1H53( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("") ;
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001H36 */
         pr_default.execute(32);
         while ( (pr_default.getStatus(32) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001H36_A736tbFabrikat[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001H36_A739tbFabrikatName[0]));
            pr_default.readNext(32);
         }
         pr_default.close(32);
      }

      /// <summary>
      /// Answers the transport list Ajax call in the same shape.
      /// </summary>
      protected void GXDLAMTCODIGO1H53( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
         }
         AddString( "[[");
         GXDLAMTCODIGO_data1H53( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{" + "\"c\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\"" + "," + "\"d\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the transport combo. Each code is converted to a number and back to trimmed text, so
      /// the items match the Str and Trim form that DrawControls and fix_multi_value_controls use
      /// for A729MTCodigo.
      /// </summary>
      protected void GXAMTCODIGO_html1H53( )
      {
         short gxdynajaxvalue;
         GXDLAMTCODIGO_data1H53( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynMTCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (short)(NumberUtil.Val( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynMTCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 2, 0)), (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Loads transport codes and names through cursor 33, with no empty entry, unlike the
      /// customer list.
      /// </summary>
      protected void GXDLAMTCODIGO_data1H53( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T001H37 */
         pr_default.execute(33);
         while ( (pr_default.getStatus(33) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001H37_A729MTCodigo[0]), 2, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001H37_A731MTNombre[0]));
            pr_default.readNext(33);
         }
         pr_default.close(33);
      }

      /// <summary>
      /// Answers the currency list Ajax call in the same shape.
      /// </summary>
      protected void GXDLAMONEDACODIGO1H53( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader( "Cache-Control", "no-store");
         }
         AddString( "[[");
         GXDLAMONEDACODIGO_data1H53( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{" + "\"c\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\"" + "," + "\"d\":" + "\"" + GXUtil.EncodeJSConstant( (String)gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the currency combo from the shared collections.
      /// </summary>
      protected void GXAMONEDACODIGO_html1H53( )
      {
         String gxdynajaxvalue;
         GXDLAMONEDACODIGO_data1H53( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynMonedaCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (String)gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynMonedaCodigo.addItem(gxdynajaxvalue, (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Assigns the HTML names of all controls. These names are the keys under which posted values
      /// are read and client updates are sent, so they must match the names used in the grid and
      /// hidden-field code.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtsoporte_Internalname = "TXTSOPORTE";
         tblTable2_Internalname = "TABLE2";
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSection1_Internalname = "SECTION1";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         edtExpRznSocEmis_Internalname = "EXPRZNSOCEMIS";
         lblTextblockvendedor2_Internalname = "TEXTBLOCKVENDEDOR2";
         dynClienteAcreedor_Internalname = "CLIENTEACREEDOR";
         lblTextblockvendedor3_Internalname = "TEXTBLOCKVENDEDOR3";
         edtClienteDireccion_Internalname = "CLIENTEDIRECCION";
         lblTextblockvendedor4_Internalname = "TEXTBLOCKVENDEDOR4";
         dynExpMarca_Internalname = "EXPMARCA";
         tblTable11_Internalname = "TABLE11";
         lblTextblockrutemisor_Internalname = "TEXTBLOCKRUTEMISOR";
         edtExpRutEmisor_Internalname = "EXPRUTEMISOR";
         tblTable9_Internalname = "TABLE9";
         lblTextblockrutemisor2_Internalname = "TEXTBLOCKRUTEMISOR2";
         cmbExpDTETipo_Internalname = "EXPDTETIPO";
         lblTextblockfolio_Internalname = "TEXTBLOCKFOLIO";
         edtExpDTEFolio_Internalname = "EXPDTEFOLIO";
         tblTable10_Internalname = "TABLE10";
         edtExpDTEFecha_Internalname = "EXPDTEFECHA";
         tblTable8_Internalname = "TABLE8";
         tblTable16_Internalname = "TABLE16";
         lblTextblockexpfechaembarque2_Internalname = "TEXTBLOCKEXPFECHAEMBARQUE2";
         dynMTCodigo_Internalname = "MTCODIGO";
         lblTextblockexpnave_Internalname = "TEXTBLOCKEXPNAVE";
         edtExpNave_Internalname = "EXPNAVE";
         lblTextblockmonedacodigo_Internalname = "TEXTBLOCKMONEDACODIGO";
         dynMonedaCodigo_Internalname = "MONEDACODIGO";
         lblTextblockexppuertoorigen_Internalname = "TEXTBLOCKEXPPUERTOORIGEN";
         dynExpPuertoOrigen_Internalname = "EXPPUERTOORIGEN";
         lblTextblockexppesoneto_Internalname = "TEXTBLOCKEXPPESONETO";
         edtExpPesoNeto_Internalname = "EXPPESONETO";
         tblTable12_Internalname = "TABLE12";
         lblTextblockfmapago_Internalname = "TEXTBLOCKFMAPAGO";
         dynFPCodigo_Internalname = "FPCODIGO";
         lblTextblockexpfechaembarque_Internalname = "TEXTBLOCKEXPFECHAEMBARQUE";
         edtExpFechaEmbarque_Internalname = "EXPFECHAEMBARQUE";
         lblTextblockmonedacodigo2_Internalname = "TEXTBLOCKMONEDACODIGO2";
         edtExpTipoCambio_Internalname = "EXPTIPOCAMBIO";
         lblTextblockexppuertodestino_Internalname = "TEXTBLOCKEXPPUERTODESTINO";
         dynExpPuertoDestino_Internalname = "EXPPUERTODESTINO";
         lblTextblockexppesobruto_Internalname = "TEXTBLOCKEXPPESOBRUTO";
         edtExpPesoBruto_Internalname = "EXPPESOBRUTO";
         tblTable13_Internalname = "TABLE13";
         tblTable7_Internalname = "TABLE7";
         lblTextblockexpvin_Internalname = "TEXTBLOCKEXPVIN";
         edtExpVin_Internalname = "EXPVIN";
         lblTextblockexpcosto_Internalname = "TEXTBLOCKEXPCOSTO";
         edtExpCosto_Internalname = "EXPCOSTO";
         lblTextblockexpcostoadicional_Internalname = "TEXTBLOCKEXPCOSTOADICIONAL";
         edtExpCostoAdicional_Internalname = "EXPCOSTOADICIONAL";
         tblTable3_Internalname = "TABLE3";
         // The line control names here are base names; SubsflControlProps_18554 appends the row
         // suffix to them.
         cmbExpLinNro_Internalname = "EXPLINNRO";
         edtExpLinCodigo_Internalname = "EXPLINCODIGO";
         edtExpLinCantidad_Internalname = "EXPLINCANTIDAD";
         edtExpLinDescripcion_Internalname = "EXPLINDESCRIPCION";
         edtExpLinPrecioUnitario_Internalname = "EXPLINPRECIOUNITARIO";
         edtExpLinSubTotal_Internalname = "EXPLINSUBTOTAL";
         tblTable4_Internalname = "TABLE4";
         lblTextblockexptotal2_Internalname = "TEXTBLOCKEXPTOTAL2";
         edtExpTotal_Internalname = "EXPTOTAL";
         tblTable6_Internalname = "TABLE6";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable5_Internalname = "TABLE5";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGridexportacionservicio_detalle_Internalname = "GRIDEXPORTACIONSERVICIO_DETALLE";
      }

      /// <summary>
      /// Sets the default properties: grid style and width, form caption and colours, and the
      /// starting Enabled and Visible values of every control. The folio, type, RUT, issuer,
      /// address, exchange rate, total and line subtotal start disabled. All buttons start visible
      /// until disable_std_buttons hides some.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         subGridexportacionservicio_detalle_Allowcollapsing = 0;
         subGridexportacionservicio_detalle_Allowselection = 0;
         subGridexportacionservicio_detalle_Width = 100;
         subGridexportacionservicio_detalle_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = "Exportacion Marca";
         edtExpLinSubTotal_Jsonclick = "";
         edtExpLinPrecioUnitario_Jsonclick = "";
         edtExpLinDescripcion_Jsonclick = "";
         edtExpLinCantidad_Jsonclick = "";
         edtExpLinCodigo_Jsonclick = "";
         cmbExpLinNro_Jsonclick = "";
         subGridexportacionservicio_detalle_Class = "WorkWith";
         subGridexportacionservicio_detalle_Backcolorstyle = 2;
         edtExpLinSubTotal_Enabled = 0;
         edtExpLinPrecioUnitario_Enabled = 1;
         edtExpLinDescripcion_Enabled = 1;
         edtExpLinCantidad_Enabled = 1;
         edtExpLinCodigo_Enabled = 1;
         cmbExpLinNro.Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtExpTotal_Jsonclick = "";
         edtExpTotal_Enabled = 0;
         edtExpCostoAdicional_Jsonclick = "";
         edtExpCostoAdicional_Enabled = 1;
         edtExpCosto_Jsonclick = "";
         edtExpCosto_Enabled = 1;
         edtExpVin_Jsonclick = "";
         edtExpVin_Enabled = 1;
         edtExpPesoBruto_Jsonclick = "";
         edtExpPesoBruto_Enabled = 1;
         dynExpPuertoDestino_Jsonclick = "";
         dynExpPuertoDestino.Enabled = 1;
         edtExpTipoCambio_Jsonclick = "";
         edtExpTipoCambio_Enabled = 0;
         edtExpFechaEmbarque_Jsonclick = "";
         edtExpFechaEmbarque_Enabled = 1;
         dynFPCodigo_Jsonclick = "";
         dynFPCodigo.Enabled = 1;
         edtExpPesoNeto_Jsonclick = "";
         edtExpPesoNeto_Enabled = 1;
         dynExpPuertoOrigen_Jsonclick = "";
         dynExpPuertoOrigen.Enabled = 1;
         dynMonedaCodigo_Jsonclick = "";
         dynMonedaCodigo.Enabled = 1;
         edtExpNave_Jsonclick = "";
         edtExpNave_Enabled = 1;
         dynMTCodigo_Jsonclick = "";
         dynMTCodigo.Enabled = 1;
         edtExpDTEFecha_Jsonclick = "";
         edtExpDTEFecha_Enabled = 1;
         edtExpDTEFolio_Jsonclick = "";
         edtExpDTEFolio_Enabled = 0;
         cmbExpDTETipo_Jsonclick = "";
         cmbExpDTETipo.Enabled = 0;
         edtExpRutEmisor_Jsonclick = "";
         edtExpRutEmisor_Enabled = 0;
         dynExpMarca_Jsonclick = "";
         dynExpMarca.Enabled = 1;
         edtClienteDireccion_Jsonclick = "";
         edtClienteDireccion_Enabled = 0;
         dynClienteAcreedor_Jsonclick = "";
         dynClienteAcreedor.Enabled = 1;
         edtExpRznSocEmis_Jsonclick = "";
         edtExpRznSocEmis_Enabled = 0;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         lblTxtsoporte_Caption = "Mantención Monedas";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Loads currency codes and abbreviations through cursor 34, with no empty entry.
      /// </summary>
      protected void GXDLAMONEDACODIGO_data1H53( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         pr_default.execute(34);
         while ( (pr_default.getStatus(34) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001H38_A403MonedaCodigo[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001H38_A727MonedaAbreviatura[0]));
            pr_default.readNext(34);
         }
         pr_default.close(34);
      }

      /// <summary>
      /// Answers the origin-port list Ajax call in the same shape, with ,101 for an empty list.
      /// </summary>
      protected void GXDLAEXPPUERTOORIGEN1H53( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAEXPPUERTOORIGEN_data1H53( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Fills the origin-port combo, normalising each code through a number to the four-digit Str
      /// form trimmed, for example "12" stays "12".
      /// </summary>
      protected void GXAEXPPUERTOORIGEN_html1H53( )
      {
         GXDLAEXPPUERTOORIGEN_data1H53( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynExpPuertoOrigen.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            short puertoCodigo = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynExpPuertoOrigen.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(puertoCodigo), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Loads port codes and names through cursor 35, formatted with NToC(code, 4, 0).
      /// </summary>
      protected void GXDLAEXPPUERTOORIGEN_data1H53( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         pr_default.execute(35);
         while ( (pr_default.getStatus(35) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001H39_A732PuertoCodigo[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001H39_A734PuertoNombre[0]));
            pr_default.readNext(35);
         }
         pr_default.close(35);
      }

      /// <summary>
      /// Answers the payment-form list Ajax call in the same shape.
      /// </summary>
      protected void GXDLAFPCODIGO1H53( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAFPCODIGO_data1H53( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Fills the payment-form combo from the shared collections.
      /// </summary>
      protected void GXAFPCODIGO_html1H53( )
      {
         GXDLAFPCODIGO_data1H53( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynFPCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            string fpCodigo = gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynFPCodigo.addItem(fpCodigo, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Loads payment-form codes and descriptions through cursor 36, headed by an empty
      /// "(Ninguno)" entry.
      /// </summary>
      protected void GXDLAFPCODIGO_data1H53( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         pr_default.execute(36);
         while ( (pr_default.getStatus(36) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001H40_A212FPCodigo[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001H40_A213FPDescripcion[0]));
            pr_default.readNext(36);
         }
         pr_default.close(36);
      }

      /// <summary>
      /// Answers the destination-port list Ajax call for the given country in the same shape.
      /// </summary>
      protected void GXDLAEXPPUERTODESTINO1H53( string A744ClientePais )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAEXPPUERTODESTINO_data1H53( A744ClientePais) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Fills the destination-port combo, normalising codes through a number to the trimmed
      /// three-digit Str form.
      /// </summary>
      protected void GXAEXPPUERTODESTINO_html1H53( string A744ClientePais )
      {
         GXDLAEXPPUERTODESTINO_data1H53( A744ClientePais) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynExpPuertoDestino.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            short puertoCodigo = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynExpPuertoDestino.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(puertoCodigo), 3, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Loads the ports of the given country through cursor 37; n744ClientePais is passed as its
      /// null flag, so the country's null state affects the filter.
      /// </summary>
      protected void GXDLAEXPPUERTODESTINO_data1H53( string A744ClientePais )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         pr_default.execute(37, new Object[] {n744ClientePais, A744ClientePais});
         while ( (pr_default.getStatus(37) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001H41_A732PuertoCodigo[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001H41_A734PuertoNombre[0]));
            pr_default.readNext(37);
         }
         pr_default.close(37);
      }

      /// <summary>
      /// Routes a "dyncall" request to the list method named by the next parameter. The
      /// destination-port list also reads the country from the parameter after that. An unknown
      /// name produces no output.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         if ( StringUtil.StrCmp(MethodName, "CLIENTEACREEDOR") == 0 )
         {
            GXDLACLIENTEACREEDOR1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(MethodName, "EXPMARCA") == 0 )
         {
            GXDLAEXPMARCA1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(MethodName, "MTCODIGO") == 0 )
         {
            GXDLAMTCODIGO1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(MethodName, "MONEDACODIGO") == 0 )
         {
            GXDLAMONEDACODIGO1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(MethodName, "EXPPUERTOORIGEN") == 0 )
         {
            GXDLAEXPPUERTOORIGEN1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(MethodName, "FPCODIGO") == 0 )
         {
            GXDLAFPCODIGO1H53( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(MethodName, "EXPPUERTODESTINO") == 0 )
         {
            A744ClientePais = GetNextPar( );
            n744ClientePais = false;
            GXDLAEXPPUERTODESTINO1H53( A744ClientePais) ;
            return  ;
         }
      }

      /// <summary>
      /// Writes blank grid rows in insert mode from the current index up to nRC_GXsfl_185
      /// inclusive, running all defaults and list loads for each, then returns the grid container
      /// as JSON.
      /// </summary>
      protected void gxnrGridexportacionservicio_detalle_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_18554( ) ;
         // For example, an index of 4 and a count of 6 give rows 0004, 0005 and 0006.
         while ( nGXsfl_185_idx <= nRC_GXsfl_185 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1H54( ) ;
            standaloneModal1H54( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1H54( ) ;
            nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
            sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
            SubsflControlProps_18554( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridexportacionservicio_detalleContainer)) ;
         /* End function gxnrGridexportacionservicio_detalle_newrow */
      }

      /// <summary>
      /// Names the combos and fills the fixed lists: document types "110", "112" and "111", and
      /// line numbers "01" to "19". The line-number combo is named for the current row suffix.
      /// </summary>
      protected void init_web_controls( )
      {
         dynClienteAcreedor.Name = "CLIENTEACREEDOR";
         dynClienteAcreedor.WebTags = "";
         dynExpMarca.Name = "EXPMARCA";
         dynExpMarca.WebTags = "";
         cmbExpDTETipo.Name = "EXPDTETIPO";
         cmbExpDTETipo.WebTags = "";
         cmbExpDTETipo.addItem("110", "Factura", 0);
         cmbExpDTETipo.addItem("112", "Nota Credito", 0);
         cmbExpDTETipo.addItem("111", "Nota Debito", 0);
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            // For a new document without a type, 0 is set again and sent to the client, so no item
            // is preselected.
            if ( IsIns( ) && (0==A706ExpDTETipo) )
            {
               A706ExpDTETipo = 0;
               AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
            }
         }
         dynMTCodigo.Name = "MTCODIGO";
         dynMTCodigo.WebTags = "";
         dynMonedaCodigo.Name = "MONEDACODIGO";
         dynMonedaCodigo.WebTags = "";
         dynExpPuertoOrigen.Name = "EXPPUERTOORIGEN";
         dynExpPuertoOrigen.WebTags = "";
         dynFPCodigo.Name = "FPCODIGO";
         dynFPCodigo.WebTags = "";
         dynExpPuertoDestino.Name = "EXPPUERTODESTINO";
         dynExpPuertoDestino.WebTags = "";
         GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
         cmbExpLinNro.Name = GXCCtl;
         cmbExpLinNro.WebTags = "";
         cmbExpLinNro.addItem("01", "1", 0);
         cmbExpLinNro.addItem("02", "2", 0);
         cmbExpLinNro.addItem("03", "3", 0);
         cmbExpLinNro.addItem("04", "4", 0);
         cmbExpLinNro.addItem("05", "5", 0);
         cmbExpLinNro.addItem("06", "6", 0);
         cmbExpLinNro.addItem("07", "7", 0);
         cmbExpLinNro.addItem("08", "8", 0);
         cmbExpLinNro.addItem("09", "9", 0);
         cmbExpLinNro.addItem("10", "10", 0);
         cmbExpLinNro.addItem("11", "11", 0);
         cmbExpLinNro.addItem("12", "12", 0);
         cmbExpLinNro.addItem("13", "13", 0);
         cmbExpLinNro.addItem("14", "14", 0);
         cmbExpLinNro.addItem("15", "15", 0);
         cmbExpLinNro.addItem("16", "16", 0);
         cmbExpLinNro.addItem("17", "17", 0);
         cmbExpLinNro.addItem("18", "18", 0);
         cmbExpLinNro.addItem("19", "19", 0);
         if ( cmbExpLinNro.ItemCount > 0 )
         {
            A711ExpLinNro = cmbExpLinNro.getValidValue(A711ExpLinNro);
         }
      }

      /// <summary>
      /// The mode tests compare Gx_mode exactly, so a mode string with a different case or padding
      /// matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Ajax validation when the customer changes. It reads every combo's current value, looks up
      /// the customer with cursor 38 to refresh the name, address and country, rebuilds the
      /// destination-port list for that country, requires a customer, and sends the lists and
      /// values back.
      /// </summary>
      public void Valid_Clienteacreedor( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         n701ClienteNombre = false;
         n699ClienteDireccion = false;
         /* Using cursor T001H42 */
         pr_default.execute(38, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         if ( (pr_default.getStatus(38) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
            {
               GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
               AnyError = 1;
               GX_FocusControl = dynClienteAcreedor_Internalname;
            }
         }
         // The buffers are copied even when the customer is not found, so the name, address and
         // country take whatever the cursor left in them.
         A701ClienteNombre = T001H42_A701ClienteNombre[0];
         n701ClienteNombre = T001H42_n701ClienteNombre[0];
         A699ClienteDireccion = T001H42_A699ClienteDireccion[0];
         n699ClienteDireccion = T001H42_n699ClienteDireccion[0];
         A744ClientePais = T001H42_A744ClientePais[0];
         n744ClientePais = T001H42_n744ClientePais[0];
         pr_default.close(38);
         // Changing the customer changes the country, and with it the destination ports offered.
         GXAEXPPUERTODESTINO_html1H53( A744ClientePais) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Acreedor", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
         }
         send_validation_lists1H53( ) ;
         AssignAttri("", false, "A701ClienteNombre", StringUtil.RTrim( A701ClienteNombre));
         AssignAttri("", false, "A699ClienteDireccion", StringUtil.RTrim( A699ClienteDireccion));
      }

      /// <summary>
      /// Ajax validation when the transport changes: the same reading of combo values, an existence
      /// check with cursor 39, and a required check in which 0 means none chosen.
      /// </summary>
      public void Valid_Mtcodigo( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         pr_default.execute(39, new Object[] {n729MTCodigo, A729MTCodigo});
         if ( (pr_default.getStatus(39) == 101) )
         {
            if ( ! ( (0==A729MTCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
               AnyError = 1;
               GX_FocusControl = dynMTCodigo_Internalname;
            }
         }
         pr_default.close(39);
         if ( (0==A729MTCodigo) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Medio Transporte", 1, "MTCODIGO");
            AnyError = 1;
            GX_FocusControl = dynMTCodigo_Internalname;
         }
         send_validation_lists1H53( ) ;
      }

      /// <summary>
      /// Ajax validation when the currency changes: an existence check with cursor 40 and a
      /// required check on the trimmed code.
      /// </summary>
      public void Valid_Monedacodigo( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         pr_default.execute(40, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
         if ( (pr_default.getStatus(40) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
               AnyError = 1;
               GX_FocusControl = dynMonedaCodigo_Internalname;
            }
         }
         pr_default.close(40);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Moneda", 1, "MONEDACODIGO");
            AnyError = 1;
            GX_FocusControl = dynMonedaCodigo_Internalname;
         }
         send_validation_lists1H53( ) ;
      }

      /// <summary>
      /// Ajax validation when the payment form changes: an existence check with cursor 41 and a
      /// required check on the trimmed code.
      /// </summary>
      public void Valid_Fpcodigo( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /* Using cursor T001H45 */
         pr_default.execute(41, new Object[] {n212FPCodigo, A212FPCodigo});
         if ( (pr_default.getStatus(41) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
               AnyError = 1;
               GX_FocusControl = dynFPCodigo_Internalname;
            }
         }
         pr_default.close(41);
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Condición de Pago", 1, "FPCODIGO");
            AnyError = 1;
            GX_FocusControl = dynFPCodigo_Internalname;
         }
         send_validation_lists1H53( ) ;
      }

      /// <summary>
      /// This and the remaining Valid_ methods only resend the combo lists and values; their fields
      /// are checked on Enter.
      /// </summary>
      public void Valid_Expdtetipo( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Expdtefolio( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Expdtefecha( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Expnave( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Exppesoneto( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Exppesobruto( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Exppuertoorigen( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Exppuertodestino( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Expfechaembarque( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Expcosto( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Expcostoadicional( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Exptotal( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Explinnro( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Explincantidad( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Explindescripcion( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Explinpreciounitario( )
      {
         send_validation_lists1H53( ) ;
      }

      public void Valid_Explinsubtotal( )
      {
         send_validation_lists1H53( ) ;
      }

      /// <summary>
      /// Refreshes the combo-backed attributes from the combos and rebuilds the destination-port
      /// list. It then snaps each value to one its combo accepts and sends each value and item list
      /// to the client, so the browser and the server agree after every validation.
      /// </summary>
      protected void send_validation_lists1H53( )
      {
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         // The port list is rebuilt before the values are snapped, so the destination is checked
         // against the ports of the current country.
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         if ( dynExpPuertoDestino.ItemCount > 0 )
         {
            A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0))), "."));
            n718ExpPuertoDestino = false;
         }
         if ( dynExpMarca.ItemCount > 0 )
         {
            A714ExpMarca = dynExpMarca.getValidValue(A714ExpMarca);
            n714ExpMarca = false;
         }
         if ( dynMTCodigo.ItemCount > 0 )
         {
            A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0))), "."));
            n729MTCodigo = false;
         }
         if ( dynMonedaCodigo.ItemCount > 0 )
         {
            A403MonedaCodigo = dynMonedaCodigo.getValidValue(A403MonedaCodigo);
            n403MonedaCodigo = false;
         }
         if ( dynExpPuertoOrigen.ItemCount > 0 )
         {
            A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0))), "."));
            n719ExpPuertoOrigen = false;
         }
         if ( dynFPCodigo.ItemCount > 0 )
         {
            A212FPCodigo = dynFPCodigo.getValidValue(A212FPCodigo);
            n212FPCodigo = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
         AssignAttri("", false, "A744ClientePais", StringUtil.RTrim( A744ClientePais));
         AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
         dynExpPuertoDestino.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0));
         AssignProp("", false, dynExpPuertoDestino_Internalname, "Values", dynExpPuertoDestino.ToJavascriptSource(), true);
         AssignAttri("", false, "A714ExpMarca", StringUtil.RTrim( A714ExpMarca));
         dynExpMarca.CurrentValue = StringUtil.RTrim( A714ExpMarca);
         AssignProp("", false, dynExpMarca_Internalname, "Values", dynExpMarca.ToJavascriptSource(), true);
         AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
         dynMTCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0));
         AssignProp("", false, dynMTCodigo_Internalname, "Values", dynMTCodigo.ToJavascriptSource(), true);
         AssignAttri("", false, "A403MonedaCodigo", StringUtil.RTrim( A403MonedaCodigo));
         dynMonedaCodigo.CurrentValue = StringUtil.RTrim( A403MonedaCodigo);
         AssignProp("", false, dynMonedaCodigo_Internalname, "Values", dynMonedaCodigo.ToJavascriptSource(), true);
         AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
         dynExpPuertoOrigen.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0));
         AssignProp("", false, dynExpPuertoOrigen_Internalname, "Values", dynExpPuertoOrigen.ToJavascriptSource(), true);
         AssignAttri("", false, "A212FPCodigo", StringUtil.RTrim( A212FPCodigo));
         dynFPCodigo.CurrentValue = StringUtil.RTrim( A212FPCodigo);
         AssignProp("", false, dynFPCodigo_Internalname, "Values", dynFPCodigo.ToJavascriptSource(), true);
      }

      /// <summary>
      /// On a session timeout during an Ajax call, the client is told to warn.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Single-page-application navigation is not supported by this form.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Gives every field a starting value and creates the grid objects, the shared list
      /// collections and a one-element result buffer for each cursor column. In the pr_default list
      /// the buffers are in cursor order: after execute(n) the code reads the arrays at position n
      /// counting from 0, so execute(3) fills the T001H5 arrays. A new or moved cursor must keep
      /// this list aligned with the numbers used in the execute calls.
      /// </summary>
      public override void initialize( )
      {
         Z705ExpDTEFolio = 0;
         A705ExpDTEFolio = 0;
         Z706ExpDTETipo = 0;
         A706ExpDTETipo = 0;
         sPrefix = "";
         Z755ExpUsuario = "";
         Z703ExpDTEEstado = "";
         Z745ExpDTEForma = "";
         Z752ExpRutEmisor = "";
         Z753ExpRznSocEmis = "";
         Z704ExpDTEFecha = DateTime.MinValue;
         Z707ExpFechaEmbarque = DateTime.MinValue;
         Z715ExpNave = "";
         Z714ExpMarca = "";
         Z725ExpVin = "";
         Z788ExpCosto = 0;
         Z789ExpCostoAdicional = 0;
         Z698ClienteAcreedor = "";
         Z403MonedaCodigo = "";
         Z212FPCodigo = "";
         Z711ExpLinNro = "";
         Z709ExpLinCodigo = "";
         Z710ExpLinDescripcion = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A744ClientePais = "";
         A698ClienteAcreedor = "";
         A403MonedaCodigo = "";
         A212FPCodigo = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         A714ExpMarca = "";
         lblTxtsoporte_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         A753ExpRznSocEmis = "";
         lblTextblockvendedor2_Jsonclick = "";
         lblTextblockvendedor3_Jsonclick = "";
         A699ClienteDireccion = "";
         lblTextblockvendedor4_Jsonclick = "";
         lblTextblockrutemisor_Jsonclick = "";
         A752ExpRutEmisor = "";
         lblTextblockrutemisor2_Jsonclick = "";
         lblTextblockfolio_Jsonclick = "";
         A704ExpDTEFecha = DateTime.MinValue;
         lblTextblockexpfechaembarque2_Jsonclick = "";
         lblTextblockexpnave_Jsonclick = "";
         A715ExpNave = "";
         lblTextblockexpvin_Jsonclick = "";
         lblTextblockexpcosto_Jsonclick = "";
         lblTextblockexpcostoadicional_Jsonclick = "";
         lblTextblockmonedacodigo_Jsonclick = "";
         lblTextblockexppuertoorigen_Jsonclick = "";
         lblTextblockexppesoneto_Jsonclick = "";
         lblTextblockfmapago_Jsonclick = "";
         lblTextblockexpfechaembarque_Jsonclick = "";
         A707ExpFechaEmbarque = DateTime.MinValue;
         lblTextblockmonedacodigo2_Jsonclick = "";
         lblTextblockexppuertodestino_Jsonclick = "";
         lblTextblockexppesobruto_Jsonclick = "";
         Gridexportacionservicio_detalleContainer = new GeneXus.WebControls.GXWebGrid( context);
         sMode54 = "";
         lblTextblockexptotal2_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A755ExpUsuario = "";
         A745ExpDTEForma = "";
         A725ExpVin = "";
         A703ExpDTEEstado = "";
         A701ClienteNombre = "";
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         hsh = "";
         sMode53 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A711ExpLinNro = "";
         A709ExpLinCodigo = "";
         A710ExpLinDescripcion = "";
         Z701ClienteNombre = "";
         Z699ClienteDireccion = "";
         Z744ClientePais = "";
         Gridexportacionservicio_detalleRow = new GeneXus.WebControls.GXWebRow();
         subGridexportacionservicio_detalle_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i755ExpUsuario = "";
         Gridexportacionservicio_detalleColumn = new GeneXus.WebControls.GXWebColumn();
         // The two collections are shared by every dropdown list and cleared at the start of each
         // _data method.
         gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
         gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
         gxwrpcisep = "";
         T001H2_A706ExpDTETipo = new short[1] ;
         T001H2_A705ExpDTEFolio = new long[1] ;
         T001H2_A711ExpLinNro = new string[] {""} ;
         T001H2_A709ExpLinCodigo = new string[] {""} ;
         T001H2_n709ExpLinCodigo = new bool[] {false} ;
         T001H2_A708ExpLinCantidad = new int[1] ;
         T001H2_n708ExpLinCantidad = new bool[] {false} ;
         T001H2_A710ExpLinDescripcion = new string[] {""} ;
         T001H2_n710ExpLinDescripcion = new bool[] {false} ;
         T001H2_A712ExpLinPrecioUnitario = new decimal[1] ;
         T001H2_n712ExpLinPrecioUnitario = new bool[] {false} ;
         T001H3_A706ExpDTETipo = new short[1] ;
         T001H3_A705ExpDTEFolio = new long[1] ;
         T001H3_A711ExpLinNro = new string[] {""} ;
         T001H3_A709ExpLinCodigo = new string[] {""} ;
         T001H3_n709ExpLinCodigo = new bool[] {false} ;
         T001H3_A708ExpLinCantidad = new int[1] ;
         T001H3_n708ExpLinCantidad = new bool[] {false} ;
         T001H3_A710ExpLinDescripcion = new string[] {""} ;
         T001H3_n710ExpLinDescripcion = new bool[] {false} ;
         T001H3_A712ExpLinPrecioUnitario = new decimal[1] ;
         T001H3_n712ExpLinPrecioUnitario = new bool[] {false} ;
         T001H4_A706ExpDTETipo = new short[1] ;
         T001H4_A705ExpDTEFolio = new long[1] ;
         T001H4_A755ExpUsuario = new string[] {""} ;
         T001H4_n755ExpUsuario = new bool[] {false} ;
         T001H4_A703ExpDTEEstado = new string[] {""} ;
         T001H4_n703ExpDTEEstado = new bool[] {false} ;
         T001H4_A745ExpDTEForma = new string[] {""} ;
         T001H4_n745ExpDTEForma = new bool[] {false} ;
         T001H4_A752ExpRutEmisor = new string[] {""} ;
         T001H4_n752ExpRutEmisor = new bool[] {false} ;
         T001H4_A753ExpRznSocEmis = new string[] {""} ;
         T001H4_n753ExpRznSocEmis = new bool[] {false} ;
         T001H4_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
         T001H4_n704ExpDTEFecha = new bool[] {false} ;
         T001H4_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
         T001H4_n707ExpFechaEmbarque = new bool[] {false} ;
         T001H4_A715ExpNave = new string[] {""} ;
         T001H4_n715ExpNave = new bool[] {false} ;
         T001H4_A714ExpMarca = new string[] {""} ;
         T001H4_n714ExpMarca = new bool[] {false} ;
         T001H4_A717ExpPesoNeto = new decimal[1] ;
         T001H4_n717ExpPesoNeto = new bool[] {false} ;
         T001H4_A716ExpPesoBruto = new decimal[1] ;
         T001H4_n716ExpPesoBruto = new bool[] {false} ;
         T001H4_A719ExpPuertoOrigen = new short[1] ;
         T001H4_n719ExpPuertoOrigen = new bool[] {false} ;
         T001H4_A718ExpPuertoDestino = new short[1] ;
         T001H4_n718ExpPuertoDestino = new bool[] {false} ;
         T001H4_A725ExpVin = new string[] {""} ;
         T001H4_n725ExpVin = new bool[] {false} ;
         T001H4_A754ExpTasaIVA = new short[1] ;
         T001H4_n754ExpTasaIVA = new bool[] {false} ;
         T001H4_A787ExpTipoCambio = new decimal[1] ;
         T001H4_n787ExpTipoCambio = new bool[] {false} ;
         T001H4_A788ExpCosto = new decimal[1] ;
         T001H4_n788ExpCosto = new bool[] {false} ;
         T001H4_A789ExpCostoAdicional = new decimal[1] ;
         T001H4_n789ExpCostoAdicional = new bool[] {false} ;
         T001H4_A698ClienteAcreedor = new string[] {""} ;
         T001H4_n698ClienteAcreedor = new bool[] {false} ;
         T001H4_A729MTCodigo = new short[1] ;
         T001H4_n729MTCodigo = new bool[] {false} ;
         T001H4_A403MonedaCodigo = new string[] {""} ;
         T001H4_n403MonedaCodigo = new bool[] {false} ;
         T001H4_A212FPCodigo = new string[] {""} ;
         T001H4_n212FPCodigo = new bool[] {false} ;
         T001H5_A706ExpDTETipo = new short[1] ;
         T001H5_A705ExpDTEFolio = new long[1] ;
         T001H5_A755ExpUsuario = new string[] {""} ;
         T001H5_n755ExpUsuario = new bool[] {false} ;
         T001H5_A703ExpDTEEstado = new string[] {""} ;
         T001H5_n703ExpDTEEstado = new bool[] {false} ;
         T001H5_A745ExpDTEForma = new string[] {""} ;
         T001H5_n745ExpDTEForma = new bool[] {false} ;
         T001H5_A752ExpRutEmisor = new string[] {""} ;
         T001H5_n752ExpRutEmisor = new bool[] {false} ;
         T001H5_A753ExpRznSocEmis = new string[] {""} ;
         T001H5_n753ExpRznSocEmis = new bool[] {false} ;
         T001H5_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
         T001H5_n704ExpDTEFecha = new bool[] {false} ;
         T001H5_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
         T001H5_n707ExpFechaEmbarque = new bool[] {false} ;
         T001H5_A715ExpNave = new string[] {""} ;
         T001H5_n715ExpNave = new bool[] {false} ;
         T001H5_A714ExpMarca = new string[] {""} ;
         T001H5_n714ExpMarca = new bool[] {false} ;
         T001H5_A717ExpPesoNeto = new decimal[1] ;
         T001H5_n717ExpPesoNeto = new bool[] {false} ;
         T001H5_A716ExpPesoBruto = new decimal[1] ;
         T001H5_n716ExpPesoBruto = new bool[] {false} ;
         T001H5_A719ExpPuertoOrigen = new short[1] ;
         T001H5_n719ExpPuertoOrigen = new bool[] {false} ;
         T001H5_A718ExpPuertoDestino = new short[1] ;
         T001H5_n718ExpPuertoDestino = new bool[] {false} ;
         T001H5_A725ExpVin = new string[] {""} ;
         T001H5_n725ExpVin = new bool[] {false} ;
         T001H5_A754ExpTasaIVA = new short[1] ;
         T001H5_n754ExpTasaIVA = new bool[] {false} ;
         T001H5_A787ExpTipoCambio = new decimal[1] ;
         T001H5_n787ExpTipoCambio = new bool[] {false} ;
         T001H5_A788ExpCosto = new decimal[1] ;
         T001H5_n788ExpCosto = new bool[] {false} ;
         T001H5_A789ExpCostoAdicional = new decimal[1] ;
         T001H5_n789ExpCostoAdicional = new bool[] {false} ;
         T001H5_A698ClienteAcreedor = new string[] {""} ;
         T001H5_n698ClienteAcreedor = new bool[] {false} ;
         T001H5_A729MTCodigo = new short[1] ;
         T001H5_n729MTCodigo = new bool[] {false} ;
         T001H5_A403MonedaCodigo = new string[] {""} ;
         T001H5_n403MonedaCodigo = new bool[] {false} ;
         T001H5_A212FPCodigo = new string[] {""} ;
         T001H5_n212FPCodigo = new bool[] {false} ;
         T001H6_A701ClienteNombre = new string[] {""} ;
         T001H6_n701ClienteNombre = new bool[] {false} ;
         T001H6_A699ClienteDireccion = new string[] {""} ;
         T001H6_n699ClienteDireccion = new bool[] {false} ;
         T001H6_A744ClientePais = new string[] {""} ;
         T001H6_n744ClientePais = new bool[] {false} ;
         T001H7_A729MTCodigo = new short[1] ;
         T001H8_A403MonedaCodigo = new string[] {""} ;
         T001H9_A212FPCodigo = new string[] {""} ;
         T001H11_A724ExpTotal = new decimal[1] ;
         T001H11_n724ExpTotal = new bool[] {false} ;
         T001H13_A706ExpDTETipo = new short[1] ;
         T001H13_A705ExpDTEFolio = new long[1] ;
         T001H13_A755ExpUsuario = new string[] {""} ;
         T001H13_n755ExpUsuario = new bool[] {false} ;
         T001H13_A703ExpDTEEstado = new string[] {""} ;
         T001H13_n703ExpDTEEstado = new bool[] {false} ;
         T001H13_A745ExpDTEForma = new string[] {""} ;
         T001H13_n745ExpDTEForma = new bool[] {false} ;
         T001H13_A752ExpRutEmisor = new string[] {""} ;
         T001H13_n752ExpRutEmisor = new bool[] {false} ;
         T001H13_A753ExpRznSocEmis = new string[] {""} ;
         T001H13_n753ExpRznSocEmis = new bool[] {false} ;
         T001H13_A701ClienteNombre = new string[] {""} ;
         T001H13_n701ClienteNombre = new bool[] {false} ;
         T001H13_A699ClienteDireccion = new string[] {""} ;
         T001H13_n699ClienteDireccion = new bool[] {false} ;
         T001H13_A744ClientePais = new string[] {""} ;
         T001H13_n744ClientePais = new bool[] {false} ;
         T001H13_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
         T001H13_n704ExpDTEFecha = new bool[] {false} ;
         T001H13_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
         T001H13_n707ExpFechaEmbarque = new bool[] {false} ;
         T001H13_A715ExpNave = new string[] {""} ;
         T001H13_n715ExpNave = new bool[] {false} ;
         T001H13_A714ExpMarca = new string[] {""} ;
         T001H13_n714ExpMarca = new bool[] {false} ;
         T001H13_A717ExpPesoNeto = new decimal[1] ;
         T001H13_n717ExpPesoNeto = new bool[] {false} ;
         T001H13_A716ExpPesoBruto = new decimal[1] ;
         T001H13_n716ExpPesoBruto = new bool[] {false} ;
         T001H13_A719ExpPuertoOrigen = new short[1] ;
         T001H13_n719ExpPuertoOrigen = new bool[] {false} ;
         T001H13_A718ExpPuertoDestino = new short[1] ;
         T001H13_n718ExpPuertoDestino = new bool[] {false} ;
         T001H13_A725ExpVin = new string[] {""} ;
         T001H13_n725ExpVin = new bool[] {false} ;
         T001H13_A754ExpTasaIVA = new short[1] ;
         T001H13_n754ExpTasaIVA = new bool[] {false} ;
         T001H13_A787ExpTipoCambio = new decimal[1] ;
         T001H13_n787ExpTipoCambio = new bool[] {false} ;
         T001H13_A788ExpCosto = new decimal[1] ;
         T001H13_n788ExpCosto = new bool[] {false} ;
         T001H13_A789ExpCostoAdicional = new decimal[1] ;
         T001H13_n789ExpCostoAdicional = new bool[] {false} ;
         T001H13_A698ClienteAcreedor = new string[] {""} ;
         T001H13_n698ClienteAcreedor = new bool[] {false} ;
         T001H13_A729MTCodigo = new short[1] ;
         T001H13_n729MTCodigo = new bool[] {false} ;
         T001H13_A403MonedaCodigo = new string[] {""} ;
         T001H13_n403MonedaCodigo = new bool[] {false} ;
         T001H13_A212FPCodigo = new string[] {""} ;
         T001H13_n212FPCodigo = new bool[] {false} ;
         T001H13_A724ExpTotal = new decimal[1] ;
         T001H13_n724ExpTotal = new bool[] {false} ;
         T001H14_A701ClienteNombre = new string[] {""} ;
         T001H14_n701ClienteNombre = new bool[] {false} ;
         T001H14_A699ClienteDireccion = new string[] {""} ;
         T001H14_n699ClienteDireccion = new bool[] {false} ;
         T001H14_A744ClientePais = new string[] {""} ;
         T001H14_n744ClientePais = new bool[] {false} ;
         T001H15_A729MTCodigo = new short[1] ;
         T001H16_A403MonedaCodigo = new string[] {""} ;
         T001H17_A212FPCodigo = new string[] {""} ;
         T001H18_A706ExpDTETipo = new short[1] ;
         T001H18_A705ExpDTEFolio = new long[1] ;
         T001H19_A706ExpDTETipo = new short[1] ;
         T001H19_A705ExpDTEFolio = new long[1] ;
         T001H20_A706ExpDTETipo = new short[1] ;
         T001H20_A705ExpDTEFolio = new long[1] ;
         T001H24_A701ClienteNombre = new string[] {""} ;
         T001H24_n701ClienteNombre = new bool[] {false} ;
         T001H24_A699ClienteDireccion = new string[] {""} ;
         T001H24_n699ClienteDireccion = new bool[] {false} ;
         T001H24_A744ClientePais = new string[] {""} ;
         T001H24_n744ClientePais = new bool[] {false} ;
         T001H25_A706ExpDTETipo = new short[1] ;
         T001H25_A705ExpDTEFolio = new long[1] ;
         T001H25_A756ExpDTEName = new string[] {""} ;
         T001H26_A706ExpDTETipo = new short[1] ;
         T001H26_A705ExpDTEFolio = new long[1] ;
         T001H26_A749ExpEventoID = new short[1] ;
         T001H27_A706ExpDTETipo = new short[1] ;
         T001H27_A705ExpDTEFolio = new long[1] ;
         T001H27_A723ExpRefTipo = new short[1] ;
         T001H27_A721ExpRefFolio = new string[] {""} ;
         T001H28_A706ExpDTETipo = new short[1] ;
         T001H28_A705ExpDTEFolio = new long[1] ;
         T001H29_A706ExpDTETipo = new short[1] ;
         T001H29_A705ExpDTEFolio = new long[1] ;
         T001H29_A711ExpLinNro = new string[] {""} ;
         T001H29_A709ExpLinCodigo = new string[] {""} ;
         T001H29_n709ExpLinCodigo = new bool[] {false} ;
         T001H29_A708ExpLinCantidad = new int[1] ;
         T001H29_n708ExpLinCantidad = new bool[] {false} ;
         T001H29_A710ExpLinDescripcion = new string[] {""} ;
         T001H29_n710ExpLinDescripcion = new bool[] {false} ;
         T001H29_A712ExpLinPrecioUnitario = new decimal[1] ;
         T001H29_n712ExpLinPrecioUnitario = new bool[] {false} ;
         T001H30_A706ExpDTETipo = new short[1] ;
         T001H30_A705ExpDTEFolio = new long[1] ;
         T001H30_A711ExpLinNro = new string[] {""} ;
         T001H34_A706ExpDTETipo = new short[1] ;
         T001H34_A705ExpDTEFolio = new long[1] ;
         T001H34_A711ExpLinNro = new string[] {""} ;
         T001H35_A698ClienteAcreedor = new string[] {""} ;
         T001H35_A701ClienteNombre = new string[] {""} ;
         T001H35_n701ClienteNombre = new bool[] {false} ;
         T001H36_A736tbFabrikat = new string[] {""} ;
         T001H36_A739tbFabrikatName = new string[] {""} ;
         T001H36_n739tbFabrikatName = new bool[] {false} ;
         T001H36_A738tbFabrikatEstado = new short[1] ;
         T001H36_n738tbFabrikatEstado = new bool[] {false} ;
         T001H37_A729MTCodigo = new short[1] ;
         T001H37_A731MTNombre = new string[] {""} ;
         T001H37_n731MTNombre = new bool[] {false} ;
         T001H37_A730MTEstado = new short[1] ;
         T001H37_n730MTEstado = new bool[] {false} ;
         T001H38_A403MonedaCodigo = new string[] {""} ;
         T001H38_A727MonedaAbreviatura = new string[] {""} ;
         T001H38_n727MonedaAbreviatura = new bool[] {false} ;
         T001H38_A741MonedaEstado = new short[1] ;
         T001H38_n741MonedaEstado = new bool[] {false} ;
         T001H39_A732PuertoCodigo = new short[1] ;
         T001H39_A734PuertoNombre = new string[] {""} ;
         T001H39_n734PuertoNombre = new bool[] {false} ;
         T001H39_A733PuertoEstado = new short[1] ;
         T001H39_n733PuertoEstado = new bool[] {false} ;
         T001H39_A1tbCountry = new string[] {""} ;
         T001H39_n1tbCountry = new bool[] {false} ;
         T001H40_A212FPCodigo = new string[] {""} ;
         T001H40_A213FPDescripcion = new string[] {""} ;
         T001H40_n213FPDescripcion = new bool[] {false} ;
         T001H40_A735FPEstado = new short[1] ;
         T001H40_n735FPEstado = new bool[] {false} ;
         T001H41_A732PuertoCodigo = new short[1] ;
         T001H41_A734PuertoNombre = new string[] {""} ;
         T001H41_n734PuertoNombre = new bool[] {false} ;
         T001H41_A733PuertoEstado = new short[1] ;
         T001H41_n733PuertoEstado = new bool[] {false} ;
         T001H41_A1tbCountry = new string[] {""} ;
         T001H41_n1tbCountry = new bool[] {false} ;
         T001H42_A701ClienteNombre = new string[] {""} ;
         T001H42_n701ClienteNombre = new bool[] {false} ;
         T001H42_A699ClienteDireccion = new string[] {""} ;
         T001H42_n699ClienteDireccion = new bool[] {false} ;
         T001H42_A744ClientePais = new string[] {""} ;
         T001H42_n744ClientePais = new bool[] {false} ;
         T001H43_A729MTCodigo = new short[1] ;
         T001H44_A403MonedaCodigo = new string[] {""} ;
         T001H45_A212FPCodigo = new string[] {""} ;
         // The other three providers are created with no cursor buffers.
         pr_appbravarex = new DataStoreProvider(context, new exportacionmarca__appbravarex(),
            new Object[][] {
            }
         );
         pr_lanrabex = new DataStoreProvider(context, new exportacionmarca__lanrabex(),
            new Object[][] {
            }
         );
         pr_usercore = new DataStoreProvider(context, new exportacionmarca__usercore(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new exportacionmarca__default(),
            new Object[][] {
               new Object[] {
               T001H2_A706ExpDTETipo, T001H2_A705ExpDTEFolio, T001H2_A711ExpLinNro, T001H2_A709ExpLinCodigo, T001H2_n709ExpLinCodigo, T001H2_A708ExpLinCantidad, T001H2_n708ExpLinCantidad, T001H2_A710ExpLinDescripcion, T001H2_n710ExpLinDescripcion, T001H2_A712ExpLinPrecioUnitario,
               T001H2_n712ExpLinPrecioUnitario
               }
               ,
               new Object[] {
               T001H3_A706ExpDTETipo, T001H3_A705ExpDTEFolio, T001H3_A711ExpLinNro, T001H3_A709ExpLinCodigo, T001H3_n709ExpLinCodigo, T001H3_A708ExpLinCantidad, T001H3_n708ExpLinCantidad, T001H3_A710ExpLinDescripcion, T001H3_n710ExpLinDescripcion, T001H3_A712ExpLinPrecioUnitario,
               T001H3_n712ExpLinPrecioUnitario
               }
               ,
               new Object[] {
               T001H4_A706ExpDTETipo, T001H4_A705ExpDTEFolio, T001H4_A755ExpUsuario, T001H4_n755ExpUsuario, T001H4_A703ExpDTEEstado, T001H4_n703ExpDTEEstado, T001H4_A745ExpDTEForma, T001H4_n745ExpDTEForma, T001H4_A752ExpRutEmisor, T001H4_n752ExpRutEmisor,
               T001H4_A753ExpRznSocEmis, T001H4_n753ExpRznSocEmis, T001H4_A704ExpDTEFecha, T001H4_n704ExpDTEFecha, T001H4_A707ExpFechaEmbarque, T001H4_n707ExpFechaEmbarque, T001H4_A715ExpNave, T001H4_n715ExpNave, T001H4_A714ExpMarca, T001H4_n714ExpMarca,
               T001H4_A717ExpPesoNeto, T001H4_n717ExpPesoNeto, T001H4_A716ExpPesoBruto, T001H4_n716ExpPesoBruto, T001H4_A719ExpPuertoOrigen, T001H4_n719ExpPuertoOrigen, T001H4_A718ExpPuertoDestino, T001H4_n718ExpPuertoDestino, T001H4_A725ExpVin, T001H4_n725ExpVin,
               T001H4_A754ExpTasaIVA, T001H4_n754ExpTasaIVA, T001H4_A787ExpTipoCambio, T001H4_n787ExpTipoCambio, T001H4_A788ExpCosto, T001H4_n788ExpCosto, T001H4_A789ExpCostoAdicional, T001H4_n789ExpCostoAdicional, T001H4_A698ClienteAcreedor, T001H4_n698ClienteAcreedor,
               T001H4_A729MTCodigo, T001H4_n729MTCodigo, T001H4_A403MonedaCodigo, T001H4_n403MonedaCodigo, T001H4_A212FPCodigo, T001H4_n212FPCodigo
               }
               ,
               new Object[] {
               T001H5_A706ExpDTETipo, T001H5_A705ExpDTEFolio, T001H5_A755ExpUsuario, T001H5_n755ExpUsuario, T001H5_A703ExpDTEEstado, T001H5_n703ExpDTEEstado, T001H5_A745ExpDTEForma, T001H5_n745ExpDTEForma, T001H5_A752ExpRutEmisor, T001H5_n752ExpRutEmisor,
               T001H5_A753ExpRznSocEmis, T001H5_n753ExpRznSocEmis, T001H5_A704ExpDTEFecha, T001H5_n704ExpDTEFecha, T001H5_A707ExpFechaEmbarque, T001H5_n707ExpFechaEmbarque, T001H5_A715ExpNave, T001H5_n715ExpNave, T001H5_A714ExpMarca, T001H5_n714ExpMarca,
               T001H5_A717ExpPesoNeto, T001H5_n717ExpPesoNeto, T001H5_A716ExpPesoBruto, T001H5_n716ExpPesoBruto, T001H5_A719ExpPuertoOrigen, T001H5_n719ExpPuertoOrigen, T001H5_A718ExpPuertoDestino, T001H5_n718ExpPuertoDestino, T001H5_A725ExpVin, T001H5_n725ExpVin,
               T001H5_A754ExpTasaIVA, T001H5_n754ExpTasaIVA, T001H5_A787ExpTipoCambio, T001H5_n787ExpTipoCambio, T001H5_A788ExpCosto, T001H5_n788ExpCosto, T001H5_A789ExpCostoAdicional, T001H5_n789ExpCostoAdicional, T001H5_A698ClienteAcreedor, T001H5_n698ClienteAcreedor,
               T001H5_A729MTCodigo, T001H5_n729MTCodigo, T001H5_A403MonedaCodigo, T001H5_n403MonedaCodigo, T001H5_A212FPCodigo, T001H5_n212FPCodigo
               }
               ,
               new Object[] {
               T001H6_A701ClienteNombre, T001H6_n701ClienteNombre, T001H6_A699ClienteDireccion, T001H6_n699ClienteDireccion, T001H6_A744ClientePais, T001H6_n744ClientePais
               }
               ,
               new Object[] {
               T001H7_A729MTCodigo
               }
               ,
               new Object[] {
               T001H8_A403MonedaCodigo
               }
               ,
               new Object[] {
               T001H9_A212FPCodigo
               }
               ,
               new Object[] {
               T001H11_A724ExpTotal, T001H11_n724ExpTotal
               }
               ,
               new Object[] {
               T001H13_A706ExpDTETipo, T001H13_A705ExpDTEFolio, T001H13_A755ExpUsuario, T001H13_n755ExpUsuario, T001H13_A703ExpDTEEstado, T001H13_n703ExpDTEEstado, T001H13_A745ExpDTEForma, T001H13_n745ExpDTEForma, T001H13_A752ExpRutEmisor, T001H13_n752ExpRutEmisor,
               T001H13_A753ExpRznSocEmis, T001H13_n753ExpRznSocEmis, T001H13_A701ClienteNombre, T001H13_n701ClienteNombre, T001H13_A699ClienteDireccion, T001H13_n699ClienteDireccion, T001H13_A744ClientePais, T001H13_n744ClientePais, T001H13_A704ExpDTEFecha, T001H13_n704ExpDTEFecha,
               T001H13_A707ExpFechaEmbarque, T001H13_n707ExpFechaEmbarque, T001H13_A715ExpNave, T001H13_n715ExpNave, T001H13_A714ExpMarca, T001H13_n714ExpMarca, T001H13_A717ExpPesoNeto, T001H13_n717ExpPesoNeto, T001H13_A716ExpPesoBruto, T001H13_n716ExpPesoBruto,
               T001H13_A719ExpPuertoOrigen, T001H13_n719ExpPuertoOrigen, T001H13_A718ExpPuertoDestino, T001H13_n718ExpPuertoDestino, T001H13_A725ExpVin, T001H13_n725ExpVin, T001H13_A754ExpTasaIVA, T001H13_n754ExpTasaIVA, T001H13_A787ExpTipoCambio, T001H13_n787ExpTipoCambio,
               T001H13_A788ExpCosto, T001H13_n788ExpCosto, T001H13_A789ExpCostoAdicional, T001H13_n789ExpCostoAdicional, T001H13_A698ClienteAcreedor, T001H13_n698ClienteAcreedor, T001H13_A729MTCodigo, T001H13_n729MTCodigo, T001H13_A403MonedaCodigo, T001H13_n403MonedaCodigo,
               T001H13_A212FPCodigo, T001H13_n212FPCodigo, T001H13_A724ExpTotal, T001H13_n724ExpTotal
               }
               ,
               new Object[] {
               T001H14_A701ClienteNombre, T001H14_n701ClienteNombre, T001H14_A699ClienteDireccion, T001H14_n699ClienteDireccion, T001H14_A744ClientePais, T001H14_n744ClientePais
               }
               ,
               new Object[] {
               T001H15_A729MTCodigo
               }
               ,
               new Object[] {
               T001H16_A403MonedaCodigo
               }
               ,
               new Object[] {
               T001H17_A212FPCodigo
               }
               ,
               new Object[] {
               T001H18_A706ExpDTETipo, T001H18_A705ExpDTEFolio
               }
               ,
               new Object[] {
               T001H19_A706ExpDTETipo, T001H19_A705ExpDTEFolio
               }
               ,
               new Object[] {
               T001H20_A706ExpDTETipo, T001H20_A705ExpDTEFolio
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               T001H24_A701ClienteNombre, T001H24_n701ClienteNombre, T001H24_A699ClienteDireccion, T001H24_n699ClienteDireccion, T001H24_A744ClientePais, T001H24_n744ClientePais
               }
               ,
               new Object[] {
               T001H25_A706ExpDTETipo, T001H25_A705ExpDTEFolio, T001H25_A756ExpDTEName
               }
               ,
               new Object[] {
               T001H26_A706ExpDTETipo, T001H26_A705ExpDTEFolio, T001H26_A749ExpEventoID
               }
               ,
               new Object[] {
               T001H27_A706ExpDTETipo, T001H27_A705ExpDTEFolio, T001H27_A723ExpRefTipo, T001H27_A721ExpRefFolio
               }
               ,
               new Object[] {
               T001H28_A706ExpDTETipo, T001H28_A705ExpDTEFolio
               }
               ,
               new Object[] {
               T001H29_A706ExpDTETipo, T001H29_A705ExpDTEFolio, T001H29_A711ExpLinNro, T001H29_A709ExpLinCodigo, T001H29_n709ExpLinCodigo, T001H29_A708ExpLinCantidad, T001H29_n708ExpLinCantidad, T001H29_A710ExpLinDescripcion, T001H29_n710ExpLinDescripcion, T001H29_A712ExpLinPrecioUnitario,
               T001H29_n712ExpLinPrecioUnitario
               }
               ,
               new Object[] {
               T001H30_A706ExpDTETipo, T001H30_A705ExpDTEFolio, T001H30_A711ExpLinNro
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               T001H34_A706ExpDTETipo, T001H34_A705ExpDTEFolio, T001H34_A711ExpLinNro
               }
               ,
               new Object[] {
               T001H35_A698ClienteAcreedor, T001H35_A701ClienteNombre, T001H35_n701ClienteNombre
               }
               ,
               new Object[] {
               T001H36_A736tbFabrikat, T001H36_A739tbFabrikatName, T001H36_n739tbFabrikatName, T001H36_A738tbFabrikatEstado, T001H36_n738tbFabrikatEstado
               }
               ,
               new Object[] {
               T001H37_A729MTCodigo, T001H37_A731MTNombre, T001H37_n731MTNombre, T001H37_A730MTEstado, T001H37_n730MTEstado
               }
               ,
               new Object[] {
               T001H38_A403MonedaCodigo, T001H38_A727MonedaAbreviatura, T001H38_n727MonedaAbreviatura, T001H38_A741MonedaEstado, T001H38_n741MonedaEstado
               }
               ,
               new Object[] {
               T001H39_A732PuertoCodigo, T001H39_A734PuertoNombre, T001H39_n734PuertoNombre, T001H39_A733PuertoEstado, T001H39_n733PuertoEstado, T001H39_A1tbCountry, T001H39_n1tbCountry
               }
               ,
               new Object[] {
               T001H40_A212FPCodigo, T001H40_A213FPDescripcion, T001H40_n213FPDescripcion, T001H40_A735FPEstado, T001H40_n735FPEstado
               }
               ,
               new Object[] {
               T001H41_A732PuertoCodigo, T001H41_A734PuertoNombre, T001H41_n734PuertoNombre, T001H41_A733PuertoEstado, T001H41_n733PuertoEstado, T001H41_A1tbCountry, T001H41_n1tbCountry
               }
               ,
               new Object[] {
               T001H42_A701ClienteNombre, T001H42_n701ClienteNombre, T001H42_A699ClienteDireccion, T001H42_n699ClienteDireccion, T001H42_A744ClientePais, T001H42_n744ClientePais
               }
               ,
               new Object[] {
               T001H43_A729MTCodigo
               }
               ,
               new Object[] {
               T001H44_A403MonedaCodigo
               }
               ,
               new Object[] {
               T001H45_A212FPCodigo
               }
            }
         );
      }

      /// <summary>
      /// Current grid row index. ReadRow1H54, AddRow1H54 and the new-row loop advance it, and
      /// sGXsfl_185_idx holds its four-digit text form.
      /// </summary>
      private int nGXsfl_185_idx=1 ;
      private string sGXsfl_185_idx="0001" ;
      /// <summary>
      /// Passed as the last argument when the line-number combo's values are sent, which takes the
      /// negated value.
      /// </summary>
      private bool bGXsfl_185_Refreshing=false ;
      private int A708ExpLinCantidad ;
      private int Z708ExpLinCantidad ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Visible ;
      /// <summary>
      /// Enabled state of the line-number combo captured by assign_properties_default.
      /// </summary>
      private int defcmbExpLinNro_Enabled ;
      private int edtClienteDireccion_Enabled ;
      private int edtExpCostoAdicional_Enabled ;
      private int edtExpCosto_Enabled ;
      private int edtExpDTEFecha_Enabled ;
      private int edtExpDTEFolio_Enabled ;
      private int edtExpFechaEmbarque_Enabled ;
      private int edtExpLinCantidad_Enabled ;
      private int edtExpLinCodigo_Enabled ;
      private int edtExpLinDescripcion_Enabled ;
      private int edtExpLinPrecioUnitario_Enabled ;
      private int edtExpLinSubTotal_Enabled ;
      private int edtExpNave_Enabled ;
      private int edtExpPesoBruto_Enabled ;
      private int edtExpPesoNeto_Enabled ;
      private int edtExpRutEmisor_Enabled ;
      private int edtExpRznSocEmis_Enabled ;
      private int edtExpTipoCambio_Enabled ;
      private int edtExpTotal_Enabled ;
      private int edtExpVin_Enabled ;
      private int gxdynajaxindex ;
      private int idxLst ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_separator_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      /// <summary>
      /// Number of grid rows the browser posted; the row loops stop there.
      /// </summary>
      private int nRC_GXsfl_185 ;
      private int subGridexportacionservicio_detalle_Allbackcolor ;
      private int subGridexportacionservicio_detalle_Backcolor ;
      private int subGridexportacionservicio_detalle_Backstyle ;
      private int subGridexportacionservicio_detalle_Hoveringcolor ;
      private int subGridexportacionservicio_detalle_Selectedindex ;
      private int subGridexportacionservicio_detalle_Selectioncolor ;
      private int subGridexportacionservicio_detalle_Width ;
      /// <summary>
      /// Set to 1 by EndLevel1H53 after a commit and cleared by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private short A706ExpDTETipo ;
      private short A718ExpPuertoDestino ;
      private short A719ExpPuertoOrigen ;
      private short A729MTCodigo ;
      private short A754ExpTasaIVA ;
      /// <summary>
      /// 1 once any check fails. Most steps test it before going on, and EndLevel1H53 rolls back
      /// when it is set.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 when a request is refused; webExecute then skips rendering.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 while validation runs, so standaloneModal skips its own customer lookup.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// 1 after a successful confirm; it makes the round trip in a hidden field and drives the
      /// confirmation message.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// 1 when the last header lookup found a record, 0 otherwise; RcdFound54 does the same for
      /// lines.
      /// </summary>
      private short RcdFound53 ;
      private short RcdFound54 ;
      private short Z706ExpDTETipo ;
      private short Z718ExpPuertoDestino ;
      private short Z719ExpPuertoOrigen ;
      private short Z729MTCodigo ;
      private short Z754ExpTasaIVA ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      private short initialized ;
      /// <summary>
      /// Number of blank rows still to draw after the stored lines.
      /// </summary>
      private short nBlankRcdCount54 ;
      private short nIsDirty_53 ;
      /// <summary>
      /// Set by CheckExtendedTable1H54 and tested by Update1H54 to decide whether to write.
      /// </summary>
      private short nIsDirty_54 ;
      /// <summary>
      /// 1 when the browser marked the row as edited.
      /// </summary>
      private short nIsMod_54 ;
      /// <summary>
      /// 1 once Enter was handled in this request; DrawControls uses it to choose stored lines over
      /// posted rows.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// 1 when the row was deleted on screen.
      /// </summary>
      private short nRcdDeleted_54 ;
      /// <summary>
      /// 1 when the row corresponds to a stored line.
      /// </summary>
      private short nRcdExists_54 ;
      private short subGridexportacionservicio_detalle_Allowcollapsing ;
      private short subGridexportacionservicio_detalle_Allowhovering ;
      private short subGridexportacionservicio_detalle_Allowselection ;
      private short subGridexportacionservicio_detalle_Backcolorstyle ;
      private short subGridexportacionservicio_detalle_Collapsed ;
      private long A705ExpDTEFolio ;
      private long Z705ExpDTEFolio ;
      private decimal A712ExpLinPrecioUnitario ;
      private decimal A713ExpLinSubTotal ;
      private decimal A716ExpPesoBruto ;
      private decimal A717ExpPesoNeto ;
      private decimal A724ExpTotal ;
      private decimal A787ExpTipoCambio ;
      private decimal A788ExpCosto ;
      private decimal A789ExpCostoAdicional ;
      /// <summary>
      /// Line subtotal as last sent, subtracted when a line is updated or deleted.
      /// </summary>
      private decimal O713ExpLinSubTotal ;
      /// <summary>
      /// Total base to which each line's change is applied; it is carried from row to row and
      /// restored on error.
      /// </summary>
      private decimal O724ExpTotal ;
      private decimal Z712ExpLinPrecioUnitario ;
      private decimal Z716ExpPesoBruto ;
      private decimal Z717ExpPesoNeto ;
      private decimal Z724ExpTotal ;
      private decimal Z787ExpTipoCambio ;
      private decimal Z788ExpCosto ;
      private decimal Z789ExpCostoAdicional ;
      /// <summary>
      /// Copy of the total base taken before row processing, used to restore it.
      /// </summary>
      private decimal s724ExpTotal ;
      private DateTime A704ExpDTEFecha ;
      private DateTime A707ExpFechaEmbarque ;
      private DateTime Z704ExpDTEFecha ;
      private DateTime Z707ExpFechaEmbarque ;
      private string A212FPCodigo ;
      private string A403MonedaCodigo ;
      private string A698ClienteAcreedor ;
      private string A699ClienteDireccion ;
      private string A701ClienteNombre ;
      private string A703ExpDTEEstado ;
      private string A709ExpLinCodigo ;
      private string A710ExpLinDescripcion ;
      private string A711ExpLinNro ;
      private string A714ExpMarca ;
      private string A715ExpNave ;
      private string A725ExpVin ;
      private string A744ClientePais ;
      private string A745ExpDTEForma ;
      private string A752ExpRutEmisor ;
      private string A753ExpRznSocEmis ;
      private string A755ExpUsuario ;
      /// <summary>
      /// User passed in by the caller, stamped into the record in insert and update modes.
      /// </summary>
      private string AV7ExpUsuario ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// Current mode, "INS", "UPD", "DLT" or "DSP"; the Is* methods test it.
      /// </summary>
      private string Gx_mode ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string Z212FPCodigo ;
      private string Z403MonedaCodigo ;
      private string Z698ClienteAcreedor ;
      private string Z699ClienteDireccion ;
      private string Z701ClienteNombre ;
      private string Z703ExpDTEEstado ;
      private string Z709ExpLinCodigo ;
      private string Z710ExpLinDescripcion ;
      private string Z711ExpLinNro ;
      private string Z714ExpMarca ;
      private string Z715ExpNave ;
      private string Z725ExpVin ;
      private string Z744ClientePais ;
      private string Z745ExpDTEForma ;
      private string Z752ExpRutEmisor ;
      private string Z753ExpRznSocEmis ;
      private string Z755ExpUsuario ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string cmbExpDTETipo_Internalname ;
      private string cmbExpDTETipo_Jsonclick ;
      private string cmbExpLinNro_Internalname ;
      private string cmbExpLinNro_Jsonclick ;
      private string divSection1_Internalname ;
      private string dynClienteAcreedor_Internalname ;
      private string dynClienteAcreedor_Jsonclick ;
      private string dynExpMarca_Internalname ;
      private string dynExpMarca_Jsonclick ;
      private string dynExpPuertoDestino_Internalname ;
      private string dynExpPuertoDestino_Jsonclick ;
      private string dynExpPuertoOrigen_Internalname ;
      private string dynExpPuertoOrigen_Jsonclick ;
      private string dynFPCodigo_Internalname ;
      private string dynFPCodigo_Jsonclick ;
      private string dynMTCodigo_Internalname ;
      private string dynMTCodigo_Jsonclick ;
      private string dynMonedaCodigo_Internalname ;
      private string dynMonedaCodigo_Jsonclick ;
      private string edtClienteDireccion_Internalname ;
      private string edtClienteDireccion_Jsonclick ;
      private string edtExpCostoAdicional_Internalname ;
      private string edtExpCostoAdicional_Jsonclick ;
      private string edtExpCosto_Internalname ;
      private string edtExpCosto_Jsonclick ;
      private string edtExpDTEFecha_Internalname ;
      private string edtExpDTEFecha_Jsonclick ;
      private string edtExpDTEFolio_Internalname ;
      private string edtExpDTEFolio_Jsonclick ;
      private string edtExpFechaEmbarque_Internalname ;
      private string edtExpFechaEmbarque_Jsonclick ;
      private string edtExpLinCantidad_Internalname ;
      private string edtExpLinCantidad_Jsonclick ;
      private string edtExpLinCodigo_Internalname ;
      private string edtExpLinCodigo_Jsonclick ;
      private string edtExpLinDescripcion_Internalname ;
      private string edtExpLinDescripcion_Jsonclick ;
      private string edtExpLinPrecioUnitario_Internalname ;
      private string edtExpLinPrecioUnitario_Jsonclick ;
      private string edtExpLinSubTotal_Internalname ;
      private string edtExpLinSubTotal_Jsonclick ;
      private string edtExpNave_Internalname ;
      private string edtExpNave_Jsonclick ;
      private string edtExpPesoBruto_Internalname ;
      private string edtExpPesoBruto_Jsonclick ;
      private string edtExpPesoNeto_Internalname ;
      private string edtExpPesoNeto_Jsonclick ;
      private string edtExpRutEmisor_Internalname ;
      private string edtExpRutEmisor_Jsonclick ;
      private string edtExpRznSocEmis_Internalname ;
      private string edtExpRznSocEmis_Jsonclick ;
      private string edtExpTipoCambio_Internalname ;
      private string edtExpTipoCambio_Jsonclick ;
      private string edtExpTotal_Internalname ;
      private string edtExpTotal_Jsonclick ;
      private string edtExpVin_Internalname ;
      private string edtExpVin_Jsonclick ;
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      private string grpGroupdata_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hsh ;
      private string i755ExpUsuario ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string lblTextblockexpcosto_Internalname ;
      private string lblTextblockexpcosto_Jsonclick ;
      private string lblTextblockexpcostoadicional_Internalname ;
      private string lblTextblockexpcostoadicional_Jsonclick ;
      private string lblTextblockexpfechaembarque2_Internalname ;
      private string lblTextblockexpfechaembarque2_Jsonclick ;
      private string lblTextblockexpfechaembarque_Internalname ;
      private string lblTextblockexpfechaembarque_Jsonclick ;
      private string lblTextblockexpnave_Internalname ;
      private string lblTextblockexpnave_Jsonclick ;
      private string lblTextblockexppesobruto_Internalname ;
      private string lblTextblockexppesobruto_Jsonclick ;
      private string lblTextblockexppesoneto_Internalname ;
      private string lblTextblockexppesoneto_Jsonclick ;
      private string lblTextblockexppuertodestino_Internalname ;
      private string lblTextblockexppuertodestino_Jsonclick ;
      private string lblTextblockexppuertoorigen_Internalname ;
      private string lblTextblockexppuertoorigen_Jsonclick ;
      private string lblTextblockexptotal2_Internalname ;
      private string lblTextblockexptotal2_Jsonclick ;
      private string lblTextblockexpvin_Internalname ;
      private string lblTextblockexpvin_Jsonclick ;
      private string lblTextblockfmapago_Internalname ;
      private string lblTextblockfmapago_Jsonclick ;
      private string lblTextblockfolio_Internalname ;
      private string lblTextblockfolio_Jsonclick ;
      private string lblTextblockmonedacodigo2_Internalname ;
      private string lblTextblockmonedacodigo2_Jsonclick ;
      private string lblTextblockmonedacodigo_Internalname ;
      private string lblTextblockmonedacodigo_Jsonclick ;
      private string lblTextblockrutemisor2_Internalname ;
      private string lblTextblockrutemisor2_Jsonclick ;
      private string lblTextblockrutemisor_Internalname ;
      private string lblTextblockrutemisor_Jsonclick ;
      private string lblTextblockvendedor2_Internalname ;
      private string lblTextblockvendedor2_Jsonclick ;
      private string lblTextblockvendedor3_Internalname ;
      private string lblTextblockvendedor3_Jsonclick ;
      private string lblTextblockvendedor4_Internalname ;
      private string lblTextblockvendedor4_Jsonclick ;
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Internalname ;
      private string lblTxtsoporte_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Saved header mode while nested steps change Gx_mode; sMode54 does the same at line level.
      /// </summary>
      private string sMode53 ;
      private string sMode54 ;
      private string sPrefix ;
      private string scmdbuf ;
      private string subGridexportacionservicio_detalle_Class ;
      private string subGridexportacionservicio_detalle_Header ;
      private string subGridexportacionservicio_detalle_Internalname ;
      private string subGridexportacionservicio_detalle_Linesclass ;
      private string tblTable10_Internalname ;
      private string tblTable11_Internalname ;
      private string tblTable12_Internalname ;
      private string tblTable13_Internalname ;
      private string tblTable16_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable9_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      /// <summary>
      /// True once any compared column differs in CheckOptimisticConcurrency1H53.
      /// </summary>
      private bool Gx_longc ;
      private bool entryPointCalled ;
      /// <summary>
      /// When true during an Ajax request, the combos keep their items while a list is rebuilt.
      /// </summary>
      private bool gxdyncontrolsrefreshing ;
      private bool n212FPCodigo ;
      private bool n403MonedaCodigo ;
      private bool n698ClienteAcreedor ;
      private bool n699ClienteDireccion ;
      private bool n701ClienteNombre ;
      private bool n703ExpDTEEstado ;
      private bool n704ExpDTEFecha ;
      private bool n707ExpFechaEmbarque ;
      private bool n708ExpLinCantidad ;
      private bool n709ExpLinCodigo ;
      private bool n710ExpLinDescripcion ;
      private bool n712ExpLinPrecioUnitario ;
      private bool n714ExpMarca ;
      private bool n715ExpNave ;
      private bool n716ExpPesoBruto ;
      private bool n717ExpPesoNeto ;
      private bool n718ExpPuertoDestino ;
      private bool n719ExpPuertoOrigen ;
      private bool n724ExpTotal ;
      private bool n725ExpVin ;
      private bool n729MTCodigo ;
      private bool n744ClientePais ;
      private bool n745ExpDTEForma ;
      private bool n752ExpRutEmisor ;
      private bool n753ExpRznSocEmis ;
      private bool n754ExpTasaIVA ;
      private bool n755ExpUsuario ;
      private bool n787ExpTipoCambio ;
      private bool n788ExpCosto ;
      private bool n789ExpCostoAdicional ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private GXWebForm Form ;
      private GXCombobox cmbExpDTETipo ;
      private GXCombobox cmbExpLinNro ;
      private GXCombobox dynClienteAcreedor ;
      private GXCombobox dynExpMarca ;
      private GXCombobox dynExpPuertoDestino ;
      private GXCombobox dynExpPuertoOrigen ;
      private GXCombobox dynFPCodigo ;
      private GXCombobox dynMTCodigo ;
      private GXCombobox dynMonedaCodigo ;
      private GXWebGrid Gridexportacionservicio_detalleContainer ;
      private GXWebRow Gridexportacionservicio_detalleRow ;
      private GXWebColumn Gridexportacionservicio_detalleColumn ;
      /// <summary>
      /// Values covered by the posted hash, in the order they are added.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Codes of the list being built; gxdynajaxctrldescr holds the matching labels at the same
      /// positions.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IDataStoreProvider pr_appbravarex ;
      /// <summary>
      /// Provider for the cursors this form uses; the other three providers carry none.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
      /// <summary>
      /// One-element result buffers, each named after its cursor and column and filled by that
      /// cursor's execute or readNext.
      /// </summary>
      private DateTime[] T001H4_A704ExpDTEFecha ;
      private DateTime[] T001H4_A707ExpFechaEmbarque ;
      private DateTime[] T001H5_A704ExpDTEFecha ;
      private DateTime[] T001H5_A707ExpFechaEmbarque ;
      private DateTime[] T001H13_A704ExpDTEFecha ;
      private DateTime[] T001H13_A707ExpFechaEmbarque ;
      private bool[] T001H2_n708ExpLinCantidad ;
      private bool[] T001H2_n709ExpLinCodigo ;
      private bool[] T001H2_n710ExpLinDescripcion ;
      private bool[] T001H2_n712ExpLinPrecioUnitario ;
      private bool[] T001H3_n708ExpLinCantidad ;
      private bool[] T001H3_n709ExpLinCodigo ;
      private bool[] T001H3_n710ExpLinDescripcion ;
      private bool[] T001H3_n712ExpLinPrecioUnitario ;
      private bool[] T001H4_n212FPCodigo ;
      private bool[] T001H4_n403MonedaCodigo ;
      private bool[] T001H4_n698ClienteAcreedor ;
      private bool[] T001H4_n703ExpDTEEstado ;
      private bool[] T001H4_n704ExpDTEFecha ;
      private bool[] T001H4_n707ExpFechaEmbarque ;
      private bool[] T001H4_n714ExpMarca ;
      private bool[] T001H4_n715ExpNave ;
      private bool[] T001H4_n716ExpPesoBruto ;
      private bool[] T001H4_n717ExpPesoNeto ;
      private bool[] T001H4_n718ExpPuertoDestino ;
      private bool[] T001H4_n719ExpPuertoOrigen ;
      private bool[] T001H4_n725ExpVin ;
      private bool[] T001H4_n729MTCodigo ;
      private bool[] T001H4_n745ExpDTEForma ;
      private bool[] T001H4_n752ExpRutEmisor ;
      private bool[] T001H4_n753ExpRznSocEmis ;
      private bool[] T001H4_n754ExpTasaIVA ;
      private bool[] T001H4_n755ExpUsuario ;
      private bool[] T001H4_n787ExpTipoCambio ;
      private bool[] T001H4_n788ExpCosto ;
      private bool[] T001H4_n789ExpCostoAdicional ;
      private bool[] T001H5_n212FPCodigo ;
      private bool[] T001H5_n403MonedaCodigo ;
      private bool[] T001H5_n698ClienteAcreedor ;
      private bool[] T001H5_n703ExpDTEEstado ;
      private bool[] T001H5_n704ExpDTEFecha ;
      private bool[] T001H5_n707ExpFechaEmbarque ;
      private bool[] T001H5_n714ExpMarca ;
      private bool[] T001H5_n715ExpNave ;
      private bool[] T001H5_n716ExpPesoBruto ;
      private bool[] T001H5_n717ExpPesoNeto ;
      private bool[] T001H5_n718ExpPuertoDestino ;
      private bool[] T001H5_n719ExpPuertoOrigen ;
      private bool[] T001H5_n725ExpVin ;
      private bool[] T001H5_n729MTCodigo ;
      private bool[] T001H5_n745ExpDTEForma ;
      private bool[] T001H5_n752ExpRutEmisor ;
      private bool[] T001H5_n753ExpRznSocEmis ;
      private bool[] T001H5_n754ExpTasaIVA ;
      private bool[] T001H5_n755ExpUsuario ;
      private bool[] T001H5_n787ExpTipoCambio ;
      private bool[] T001H5_n788ExpCosto ;
      private bool[] T001H5_n789ExpCostoAdicional ;
      private bool[] T001H6_n699ClienteDireccion ;
      private bool[] T001H6_n701ClienteNombre ;
      private bool[] T001H6_n744ClientePais ;
      private bool[] T001H11_n724ExpTotal ;
      private bool[] T001H13_n212FPCodigo ;
      private bool[] T001H13_n403MonedaCodigo ;
      private bool[] T001H13_n698ClienteAcreedor ;
      private bool[] T001H13_n699ClienteDireccion ;
      private bool[] T001H13_n701ClienteNombre ;
      private bool[] T001H13_n703ExpDTEEstado ;
      private bool[] T001H13_n704ExpDTEFecha ;
      private bool[] T001H13_n707ExpFechaEmbarque ;
      private bool[] T001H13_n714ExpMarca ;
      private bool[] T001H13_n715ExpNave ;
      private bool[] T001H13_n716ExpPesoBruto ;
      private bool[] T001H13_n717ExpPesoNeto ;
      private bool[] T001H13_n718ExpPuertoDestino ;
      private bool[] T001H13_n719ExpPuertoOrigen ;
      private bool[] T001H13_n724ExpTotal ;
      private bool[] T001H13_n725ExpVin ;
      private bool[] T001H13_n729MTCodigo ;
      private bool[] T001H13_n744ClientePais ;
      private bool[] T001H13_n745ExpDTEForma ;
      private bool[] T001H13_n752ExpRutEmisor ;
      private bool[] T001H13_n753ExpRznSocEmis ;
      private bool[] T001H13_n754ExpTasaIVA ;
      private bool[] T001H13_n755ExpUsuario ;
      private bool[] T001H13_n787ExpTipoCambio ;
      private bool[] T001H13_n788ExpCosto ;
      private bool[] T001H13_n789ExpCostoAdicional ;
      private bool[] T001H14_n699ClienteDireccion ;
      private bool[] T001H14_n701ClienteNombre ;
      private bool[] T001H14_n744ClientePais ;
      private bool[] T001H24_n699ClienteDireccion ;
      private bool[] T001H24_n701ClienteNombre ;
      private bool[] T001H24_n744ClientePais ;
      private bool[] T001H29_n708ExpLinCantidad ;
      private bool[] T001H29_n709ExpLinCodigo ;
      private bool[] T001H29_n710ExpLinDescripcion ;
      private bool[] T001H29_n712ExpLinPrecioUnitario ;
      private bool[] T001H35_n701ClienteNombre ;
      private bool[] T001H36_n738tbFabrikatEstado ;
      private bool[] T001H36_n739tbFabrikatName ;
      private bool[] T001H37_n730MTEstado ;
      private bool[] T001H37_n731MTNombre ;
      private bool[] T001H38_n727MonedaAbreviatura ;
      private bool[] T001H38_n741MonedaEstado ;
      private bool[] T001H39_n1tbCountry ;
      private bool[] T001H39_n733PuertoEstado ;
      private bool[] T001H39_n734PuertoNombre ;
      private bool[] T001H40_n213FPDescripcion ;
      private bool[] T001H40_n735FPEstado ;
      private bool[] T001H41_n1tbCountry ;
      private bool[] T001H41_n733PuertoEstado ;
      private bool[] T001H41_n734PuertoNombre ;
      private bool[] T001H42_n699ClienteDireccion ;
      private bool[] T001H42_n701ClienteNombre ;
      private bool[] T001H42_n744ClientePais ;
      private decimal[] T001H2_A712ExpLinPrecioUnitario ;
      private decimal[] T001H3_A712ExpLinPrecioUnitario ;
      private decimal[] T001H4_A716ExpPesoBruto ;
      private decimal[] T001H4_A717ExpPesoNeto ;
      private decimal[] T001H4_A787ExpTipoCambio ;
      private decimal[] T001H4_A788ExpCosto ;
      private decimal[] T001H4_A789ExpCostoAdicional ;
      private decimal[] T001H5_A716ExpPesoBruto ;
      private decimal[] T001H5_A717ExpPesoNeto ;
      private decimal[] T001H5_A787ExpTipoCambio ;
      private decimal[] T001H5_A788ExpCosto ;
      private decimal[] T001H5_A789ExpCostoAdicional ;
      private decimal[] T001H11_A724ExpTotal ;
      private decimal[] T001H13_A716ExpPesoBruto ;
      private decimal[] T001H13_A717ExpPesoNeto ;
      private decimal[] T001H13_A724ExpTotal ;
      private decimal[] T001H13_A787ExpTipoCambio ;
      private decimal[] T001H13_A788ExpCosto ;
      private decimal[] T001H13_A789ExpCostoAdicional ;
      private decimal[] T001H29_A712ExpLinPrecioUnitario ;
      private int[] T001H2_A708ExpLinCantidad ;
      private int[] T001H3_A708ExpLinCantidad ;
      private int[] T001H29_A708ExpLinCantidad ;
      private long[] T001H2_A705ExpDTEFolio ;
      private long[] T001H3_A705ExpDTEFolio ;
      private long[] T001H4_A705ExpDTEFolio ;
      private long[] T001H5_A705ExpDTEFolio ;
      private long[] T001H13_A705ExpDTEFolio ;
      private long[] T001H18_A705ExpDTEFolio ;
      private long[] T001H19_A705ExpDTEFolio ;
      private long[] T001H20_A705ExpDTEFolio ;
      private long[] T001H25_A705ExpDTEFolio ;
      private long[] T001H26_A705ExpDTEFolio ;
      private long[] T001H27_A705ExpDTEFolio ;
      private long[] T001H28_A705ExpDTEFolio ;
      private long[] T001H29_A705ExpDTEFolio ;
      private long[] T001H30_A705ExpDTEFolio ;
      private long[] T001H34_A705ExpDTEFolio ;
      private short[] T001H2_A706ExpDTETipo ;
      private short[] T001H3_A706ExpDTETipo ;
      private short[] T001H4_A706ExpDTETipo ;
      private short[] T001H4_A718ExpPuertoDestino ;
      private short[] T001H4_A719ExpPuertoOrigen ;
      private short[] T001H4_A729MTCodigo ;
      private short[] T001H4_A754ExpTasaIVA ;
      private short[] T001H5_A706ExpDTETipo ;
      private short[] T001H5_A718ExpPuertoDestino ;
      private short[] T001H5_A719ExpPuertoOrigen ;
      private short[] T001H5_A729MTCodigo ;
      private short[] T001H5_A754ExpTasaIVA ;
      private short[] T001H7_A729MTCodigo ;
      private short[] T001H13_A706ExpDTETipo ;
      private short[] T001H13_A718ExpPuertoDestino ;
      private short[] T001H13_A719ExpPuertoOrigen ;
      private short[] T001H13_A729MTCodigo ;
      private short[] T001H13_A754ExpTasaIVA ;
      private short[] T001H15_A729MTCodigo ;
      private short[] T001H18_A706ExpDTETipo ;
      private short[] T001H19_A706ExpDTETipo ;
      private short[] T001H20_A706ExpDTETipo ;
      private short[] T001H25_A706ExpDTETipo ;
      private short[] T001H26_A706ExpDTETipo ;
      private short[] T001H26_A749ExpEventoID ;
      private short[] T001H27_A706ExpDTETipo ;
      private short[] T001H27_A723ExpRefTipo ;
      private short[] T001H28_A706ExpDTETipo ;
      private short[] T001H29_A706ExpDTETipo ;
      private short[] T001H30_A706ExpDTETipo ;
      private short[] T001H34_A706ExpDTETipo ;
      private short[] T001H36_A738tbFabrikatEstado ;
      private short[] T001H37_A729MTCodigo ;
      private short[] T001H37_A730MTEstado ;
      private short[] T001H38_A741MonedaEstado ;
      private short[] T001H39_A732PuertoCodigo ;
      private short[] T001H39_A733PuertoEstado ;
      private short[] T001H40_A735FPEstado ;
      private short[] T001H41_A732PuertoCodigo ;
      private short[] T001H41_A733PuertoEstado ;
      private short[] T001H43_A729MTCodigo ;
      private string[] T001H2_A709ExpLinCodigo ;
      private string[] T001H2_A710ExpLinDescripcion ;
      private string[] T001H2_A711ExpLinNro ;
      private string[] T001H3_A709ExpLinCodigo ;
      private string[] T001H3_A710ExpLinDescripcion ;
      private string[] T001H3_A711ExpLinNro ;
      private string[] T001H4_A212FPCodigo ;
      private string[] T001H4_A403MonedaCodigo ;
      private string[] T001H4_A698ClienteAcreedor ;
      private string[] T001H4_A703ExpDTEEstado ;
      private string[] T001H4_A714ExpMarca ;
      private string[] T001H4_A715ExpNave ;
      private string[] T001H4_A725ExpVin ;
      private string[] T001H4_A745ExpDTEForma ;
      private string[] T001H4_A752ExpRutEmisor ;
      private string[] T001H4_A753ExpRznSocEmis ;
      private string[] T001H4_A755ExpUsuario ;
      private string[] T001H5_A212FPCodigo ;
      private string[] T001H5_A403MonedaCodigo ;
      private string[] T001H5_A698ClienteAcreedor ;
      private string[] T001H5_A703ExpDTEEstado ;
      private string[] T001H5_A714ExpMarca ;
      private string[] T001H5_A715ExpNave ;
      private string[] T001H5_A725ExpVin ;
      private string[] T001H5_A745ExpDTEForma ;
      private string[] T001H5_A752ExpRutEmisor ;
      private string[] T001H5_A753ExpRznSocEmis ;
      private string[] T001H5_A755ExpUsuario ;
      private string[] T001H6_A699ClienteDireccion ;
      private string[] T001H6_A701ClienteNombre ;
      private string[] T001H6_A744ClientePais ;
      private string[] T001H8_A403MonedaCodigo ;
      private string[] T001H9_A212FPCodigo ;
      private string[] T001H13_A212FPCodigo ;
      private string[] T001H13_A403MonedaCodigo ;
      private string[] T001H13_A698ClienteAcreedor ;
      private string[] T001H13_A699ClienteDireccion ;
      private string[] T001H13_A701ClienteNombre ;
      private string[] T001H13_A703ExpDTEEstado ;
      private string[] T001H13_A714ExpMarca ;
      private string[] T001H13_A715ExpNave ;
      private string[] T001H13_A725ExpVin ;
      private string[] T001H13_A744ClientePais ;
      private string[] T001H13_A745ExpDTEForma ;
      private string[] T001H13_A752ExpRutEmisor ;
      private string[] T001H13_A753ExpRznSocEmis ;
      private string[] T001H13_A755ExpUsuario ;
      private string[] T001H14_A699ClienteDireccion ;
      private string[] T001H14_A701ClienteNombre ;
      private string[] T001H14_A744ClientePais ;
      private string[] T001H16_A403MonedaCodigo ;
      private string[] T001H17_A212FPCodigo ;
      private string[] T001H24_A699ClienteDireccion ;
      private string[] T001H24_A701ClienteNombre ;
      private string[] T001H24_A744ClientePais ;
      private string[] T001H25_A756ExpDTEName ;
      private string[] T001H27_A721ExpRefFolio ;
      private string[] T001H29_A709ExpLinCodigo ;
      private string[] T001H29_A710ExpLinDescripcion ;
      private string[] T001H29_A711ExpLinNro ;
      private string[] T001H30_A711ExpLinNro ;
      private string[] T001H34_A711ExpLinNro ;
      private string[] T001H35_A698ClienteAcreedor ;
      private string[] T001H35_A701ClienteNombre ;
      private string[] T001H36_A736tbFabrikat ;
      private string[] T001H36_A739tbFabrikatName ;
      private string[] T001H37_A731MTNombre ;
      private string[] T001H38_A403MonedaCodigo ;
      private string[] T001H38_A727MonedaAbreviatura ;
      private string[] T001H39_A1tbCountry ;
      private string[] T001H39_A734PuertoNombre ;
      private string[] T001H40_A212FPCodigo ;
      private string[] T001H40_A213FPDescripcion ;
      private string[] T001H41_A1tbCountry ;
      private string[] T001H41_A734PuertoNombre ;
      private string[] T001H42_A699ClienteDireccion ;
      private string[] T001H42_A701ClienteNombre ;
      private string[] T001H42_A744ClientePais ;
      private string[] T001H44_A403MonedaCodigo ;
      private string[] T001H45_A212FPCodigo ;
   }

}
