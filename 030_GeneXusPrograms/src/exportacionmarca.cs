namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.WebControls.WebParts;
   using System.Web.UI.HtmlControls;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Application;
   using GeneXus.Web.Security;
   public partial class exportacionmarca : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001H5 */
         pr_default.execute(3, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         // A row counts as found only if the cursor returned data and its key equals the requested
         // key exactly. Any other result takes the not-found branch.
         if ( (pr_default.getStatus(3) != 101) && ( T001H5_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001H5_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
         {
            // ZM1H53 runs before the fields are copied, while RcdFound53 is set just after it.
            ZM1H53( 36) ;
            RcdFound53 = 1;
            // User, status and form are loaded without AssignAttri, so they are not pushed to the
            // page. They are still compared in the concurrency check.
            A755ExpUsuario = T001H5_A755ExpUsuario[0];
            n755ExpUsuario = T001H5_n755ExpUsuario[0];
            A703ExpDTEEstado = T001H5_A703ExpDTEEstado[0];
            n703ExpDTEEstado = T001H5_n703ExpDTEEstado[0];
            A745ExpDTEForma = T001H5_A745ExpDTEForma[0];
            n745ExpDTEForma = T001H5_n745ExpDTEForma[0];
            A752ExpRutEmisor = T001H5_A752ExpRutEmisor[0];
            n752ExpRutEmisor = T001H5_n752ExpRutEmisor[0];
            AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
            A753ExpRznSocEmis = T001H5_A753ExpRznSocEmis[0];
            n753ExpRznSocEmis = T001H5_n753ExpRznSocEmis[0];
            AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
            A704ExpDTEFecha = T001H5_A704ExpDTEFecha[0];
            n704ExpDTEFecha = T001H5_n704ExpDTEFecha[0];
            // Dates are sent to the page with the picture 99/99/9999, two digits for day and month
            // and four for the year.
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
            // LTrimStr(value, 8, 2) renders a field of length 8 with two decimals, for example
            // 1234.5 becomes "1234.50". Gross weight and exchange rate use the same form.
            AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
            A716ExpPesoBruto = T001H5_A716ExpPesoBruto[0];
            n716ExpPesoBruto = T001H5_n716ExpPesoBruto[0];
            AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
            A719ExpPuertoOrigen = T001H5_A719ExpPuertoOrigen[0];
            n719ExpPuertoOrigen = T001H5_n719ExpPuertoOrigen[0];
            // The origin port is rendered as an integer of up to 4 digits. The destination port on
            // the next pair uses up to 3 digits.
            AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
            A718ExpPuertoDestino = T001H5_A718ExpPuertoDestino[0];
            n718ExpPuertoDestino = T001H5_n718ExpPuertoDestino[0];
            AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
            A725ExpVin = T001H5_A725ExpVin[0];
            n725ExpVin = T001H5_n725ExpVin[0];
            AssignAttri("", false, "A725ExpVin", A725ExpVin);
            // The VAT rate is loaded but not pushed to the page with AssignAttri, unlike the
            // fields around it. It still takes part in the concurrency check.
            A754ExpTasaIVA = T001H5_A754ExpTasaIVA[0];
            n754ExpTasaIVA = T001H5_n754ExpTasaIVA[0];
            A787ExpTipoCambio = T001H5_A787ExpTipoCambio[0];
            n787ExpTipoCambio = T001H5_n787ExpTipoCambio[0];
            AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
            A788ExpCosto = T001H5_A788ExpCosto[0];
            n788ExpCosto = T001H5_n788ExpCosto[0];
            // Costs allow 12 positions with two decimals, wider than the weights.
            AssignAttri("", false, "A788ExpCosto", StringUtil.LTrimStr( A788ExpCosto, 12, 2));
            A789ExpCostoAdicional = T001H5_A789ExpCostoAdicional[0];
            n789ExpCostoAdicional = T001H5_n789ExpCostoAdicional[0];
            AssignAttri("", false, "A789ExpCostoAdicional", StringUtil.LTrimStr( A789ExpCostoAdicional, 12, 2));
            A698ClienteAcreedor = T001H5_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001H5_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            A729MTCodigo = T001H5_A729MTCodigo[0];
            n729MTCodigo = T001H5_n729MTCodigo[0];
            // The code field is shown as an integer of up to 2 digits.
            AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
            A403MonedaCodigo = T001H5_A403MonedaCodigo[0];
            n403MonedaCodigo = T001H5_n403MonedaCodigo[0];
            AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
            A212FPCodigo = T001H5_A212FPCodigo[0];
            n212FPCodigo = T001H5_n212FPCodigo[0];
            AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
            // The loaded key is kept in the Z fields. The enter and delete handlers compare
            // against them to detect a key that was edited after loading.
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            // Load1H53 runs in display mode, and the caller's mode is saved and restored
            // afterwards. The caller's insert, update or delete mode therefore survives the load.
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1H53( ) ;
            // If loading the dependent data fails, the record is treated as not found and its
            // non-key fields are blanked, so a half-loaded record is never shown.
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
            RcdFound53 = 0;
            // The non-key fields are cleared before standaloneModal runs, so values from the
            // previously shown record do not leak onto a key with no row.
            InitializeNonKey1H53( ) ;
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Standalone defaults are also computed in display mode, with the caller's mode
            // restored afterwards.
            standaloneModal( ) ;
            Gx_mode = sMode53;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The cursor is closed on both the found and not-found paths.
         pr_default.close(3);
      }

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

      protected void move_next( )
      {
         // The found flag starts at zero, so it stays zero if the cursor returns nothing.
         RcdFound53 = 0;
         // Navigation starts from the current key. The cursor is always closed, whatever the
         // outcome.
         pr_default.execute(15, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(15) != 101) )
         {
            while ( (pr_default.getStatus(15) != 101) && ( T001H19_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001H19_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
            {
               pr_default.readNext(15);
            }
            if ( (pr_default.getStatus(15) != 101) && ( T001H19_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001H19_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
            {
               RcdFound53 = 1;
            }
         }
         pr_default.close(15);
      }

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
            if ( (pr_default.getStatus(16) != 101) && ( T001H20_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001H20_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
            {
               RcdFound53 = 1;
            }
         }
         pr_default.close(16);
      }

      protected void btn_enter( )
      {
         // The key is re-read from the form before deciding between insert, update and delete.
         nKeyPressed = 1;
         GetKey1H53( ) ;
         if ( IsIns( )  )
         {
            // The total is restored from its O copy and marked not null before writing. This keeps
            // the value that was shown rather than one changed during the round trip.
            A724ExpTotal = O724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1H53( ) ;
            if ( AnyError == 1 )
            {
               // Clearing the focus target on a failed insert stops focus jumping to the first
               // data field, so the error stays in view.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound53 == 1 )
            {
               // The key on screen no longer matches the key that was loaded (Z values). The
               // update or delete is refused until the record is fetched again, so the wrong row
               // cannot be overwritten.
               if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EXPDTETIPO");
                  AnyError = 1;
                  GX_FocusControl = cmbExpDTETipo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  // A delete needs the row to be found and the key to be unchanged. AfterTrn
                  // follows at once.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = dynClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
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
               // No row was found under a newly typed key, so the input is treated as a new record
               // and inserted.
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
                  // The loaded key is unchanged but the row is gone while the page is in update
                  // mode. That means another user deleted it, so it is reported instead of
                  // silently re-inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EXPDTETIPO");
                     AnyError = 1;
                     GX_FocusControl = cmbExpDTETipo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // In any mode other than update, a key that is not found is inserted.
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
         AfterTrn( ) ;
         // nUserReturn is set only when a write mode finished with no error. A failed save keeps
         // the user on the page.
         if ( IsIns( )  || IsUpd( )  || IsDlt( )  )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         // Deleting also requires the key on screen to match the loaded key, so a row that was
         // never fetched cannot be removed.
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
            // After the delete, AfterTrn runs and focus returns to the first editable field.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }

      protected void CheckOptimisticConcurrency1H53( )
      {
         // An insert has no stored row to compare against, so the check only runs for update and
         // delete.
         if ( ! IsIns( ) )
         {
            /* Using cursor T001H4 */
            pr_default.execute(2, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            // A status of 103 on the lock read raises the record-is-locked message, and the field
            // comparison is skipped entirely.
            if ( (pr_default.getStatus(2) == 103) )
            {
               // "Exportacion" is passed as the entity name in the locked and changed messages.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Exportacion"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc gathers the concurrency comparison across several chained ifs. Once one
               // group finds a difference, the later groups are skipped. A cursor status of 101,
               // meaning no row came back, also counts as a change, so a record deleted by someone
               // else is reported as changed.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z755ExpUsuario, T001H4_A755ExpUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z703ExpDTEEstado, T001H4_A703ExpDTEEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z745ExpDTEForma, T001H4_A745ExpDTEForma[0]) != 0 ) || ( StringUtil.StrCmp(Z752ExpRutEmisor, T001H4_A752ExpRutEmisor[0]) != 0 ) || ( StringUtil.StrCmp(Z753ExpRznSocEmis, T001H4_A753ExpRznSocEmis[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Dates are compared after ResetTime, so only the day counts. A stored time of day
               // that differs does not count as a change.
               if ( ! Gx_longc && ( ( DateTimeUtil.ResetTime ( Z704ExpDTEFecha ) != DateTimeUtil.ResetTime ( T001H4_A704ExpDTEFecha[0] ) ) || ( DateTimeUtil.ResetTime ( Z707ExpFechaEmbarque ) != DateTimeUtil.ResetTime ( T001H4_A707ExpFechaEmbarque[0] ) ) || ( StringUtil.StrCmp(Z715ExpNave, T001H4_A715ExpNave[0]) != 0 ) || ( StringUtil.StrCmp(Z714ExpMarca, T001H4_A714ExpMarca[0]) != 0 ) || ( Z717ExpPesoNeto != T001H4_A717ExpPesoNeto[0] ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( Z716ExpPesoBruto != T001H4_A716ExpPesoBruto[0] ) || ( Z719ExpPuertoOrigen != T001H4_A719ExpPuertoOrigen[0] ) || ( Z718ExpPuertoDestino != T001H4_A718ExpPuertoDestino[0] ) || ( StringUtil.StrCmp(Z725ExpVin, T001H4_A725ExpVin[0]) != 0 ) || ( Z754ExpTasaIVA != T001H4_A754ExpTasaIVA[0] ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( Z787ExpTipoCambio != T001H4_A787ExpTipoCambio[0] ) || ( Z788ExpCosto != T001H4_A788ExpCosto[0] ) || ( Z789ExpCostoAdicional != T001H4_A789ExpCostoAdicional[0] ) || ( StringUtil.StrCmp(Z698ClienteAcreedor, T001H4_A698ClienteAcreedor[0]) != 0 ) || ( Z729MTCodigo != T001H4_A729MTCodigo[0] ) ) )
               {
                  Gx_longc = true;
               }
               // This is the last group. If any field read when the record was loaded differs from
               // the row now in the database, each differing field is logged and the update or
               // delete is rejected with the "was changed" message.
               if ( Gx_longc || ( StringUtil.StrCmp(Z403MonedaCodigo, T001H4_A403MonedaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z212FPCodigo, T001H4_A212FPCodigo[0]) != 0 ) )
               {
                  // Every field is compared again here on its own, so the log lists all differing
                  // fields and not only the first one that set Gx_longc.
                  if ( StringUtil.StrCmp(Z755ExpUsuario, T001H4_A755ExpUsuario[0]) != 0 )
                  {
                     // Each log line names the field, then writes the old value as loaded and the
                     // current database value.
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
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Exportacion"}), "RecordWasChanged", 1, "");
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
