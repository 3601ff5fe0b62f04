/*
 * Saves one Exportacion record, keyed by ExpDTETipo and ExpDTEFolio, through the pr_default cursor
 * set. Insert, update and delete each run a chain of hooks, a concurrency check against the stored
 * row, the SQL statement, a cache invalidation and level-end processing. Every step reads and sets
 * the shared AnyError flag, so the first failure skips the later steps, while the extended-table
 * cursors are still closed at the end. Before its own row is removed, a delete first removes the
 * rows of the 1F54 level and refuses to go on when other tables still reference the record.
 */
using GeneXus.Data ;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Security.Principal;
using System.Web;
using System.Xml.Serialization;
using System.IO.IsolatedStorage;
using GeneXus.Procedure ;
namespace GeneXus.Programs
{
   public partial class exportacionservicio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rereads the stored row by its key with cursor 2 and compares it field by field with the
      /// Z-prefixed copies held in the form. Any difference means someone else changed the row, and
      /// the save is stopped with GXM_waschg. Insert mode has no stored row to compare, so the
      /// whole check is skipped.
      /// </summary>
      protected void CheckOptimisticConcurrency1F53( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001F4 */
            pr_default.execute(2, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            // Status 103 comes with the RecordIsLocked message, so a locked row stops the save
            // here, before any field is compared.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Exportacion"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result of the field comparisons, which are split over
               // several conditions. Once it is true, each later condition short-circuits on
               // !Gx_longc and skips its own comparisons.
               Gx_longc = false;
               // Status 101 on the reread also counts as changed, so a row that has vanished since
               // it was loaded takes the same path as a row whose values differ.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z755ExpUsuario, T001F4_A755ExpUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z703ExpDTEEstado, T001F4_A703ExpDTEEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z745ExpDTEForma, T001F4_A745ExpDTEForma[0]) != 0 ) || ( StringUtil.StrCmp(Z752ExpRutEmisor, T001F4_A752ExpRutEmisor[0]) != 0 ) || ( StringUtil.StrCmp(Z753ExpRznSocEmis, T001F4_A753ExpRznSocEmis[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Dates pass through ResetTime, so only the day counts: 10:00 and 15:30 on the same
               // day compare equal and raise no conflict.
               if ( ! Gx_longc && ( ( Z787ExpTipoCambio != T001F4_A787ExpTipoCambio[0] ) || ( DateTimeUtil.ResetTime ( Z704ExpDTEFecha ) != DateTimeUtil.ResetTime ( T001F4_A704ExpDTEFecha[0] ) ) || ( DateTimeUtil.ResetTime ( Z707ExpFechaEmbarque ) != DateTimeUtil.ResetTime ( T001F4_A707ExpFechaEmbarque[0] ) ) || ( StringUtil.StrCmp(Z715ExpNave, T001F4_A715ExpNave[0]) != 0 ) || ( StringUtil.StrCmp(Z714ExpMarca, T001F4_A714ExpMarca[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( Z717ExpPesoNeto != T001F4_A717ExpPesoNeto[0] ) || ( Z716ExpPesoBruto != T001F4_A716ExpPesoBruto[0] ) || ( Z719ExpPuertoOrigen != T001F4_A719ExpPuertoOrigen[0] ) || ( Z718ExpPuertoDestino != T001F4_A718ExpPuertoDestino[0] ) || ( StringUtil.StrCmp(Z725ExpVin, T001F4_A725ExpVin[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( Z754ExpTasaIVA != T001F4_A754ExpTasaIVA[0] ) || ( StringUtil.StrCmp(Z698ClienteAcreedor, T001F4_A698ClienteAcreedor[0]) != 0 ) || ( Z729MTCodigo != T001F4_A729MTCodigo[0] ) || ( StringUtil.StrCmp(Z403MonedaCodigo, T001F4_A403MonedaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z212FPCodigo, T001F4_A212FPCodigo[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               // The last two account fields are tested here alongside Gx_longc. Any true test
               // enters the logging block and fails the save.
               if ( Gx_longc || ( StringUtil.StrCmp(Z776CuentaCodigo, T001F4_A776CuentaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z779CuentaCecos, T001F4_A779CuentaCecos[0]) != 0 ) )
               {
                  // Each field that differs is logged by name, with its Z value as Old and the
                  // reread value as Current. Equal fields write nothing, so the log shows only the
                  // fields that caused the conflict.
                  if ( StringUtil.StrCmp(Z755ExpUsuario, T001F4_A755ExpUsuario[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpUsuario");
                     GXUtil.WriteLogRaw("Old: ",Z755ExpUsuario);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A755ExpUsuario[0]);
                  }
                  if ( StringUtil.StrCmp(Z703ExpDTEEstado, T001F4_A703ExpDTEEstado[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpDTEEstado");
                     GXUtil.WriteLogRaw("Old: ",Z703ExpDTEEstado);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A703ExpDTEEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z745ExpDTEForma, T001F4_A745ExpDTEForma[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpDTEForma");
                     GXUtil.WriteLogRaw("Old: ",Z745ExpDTEForma);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A745ExpDTEForma[0]);
                  }
                  if ( StringUtil.StrCmp(Z752ExpRutEmisor, T001F4_A752ExpRutEmisor[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpRutEmisor");
                     GXUtil.WriteLogRaw("Old: ",Z752ExpRutEmisor);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A752ExpRutEmisor[0]);
                  }
                  if ( StringUtil.StrCmp(Z753ExpRznSocEmis, T001F4_A753ExpRznSocEmis[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpRznSocEmis");
                     GXUtil.WriteLogRaw("Old: ",Z753ExpRznSocEmis);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A753ExpRznSocEmis[0]);
                  }
                  if ( Z787ExpTipoCambio != T001F4_A787ExpTipoCambio[0] )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpTipoCambio");
                     GXUtil.WriteLogRaw("Old: ",Z787ExpTipoCambio);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A787ExpTipoCambio[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z704ExpDTEFecha ) != DateTimeUtil.ResetTime ( T001F4_A704ExpDTEFecha[0] ) )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpDTEFecha");
                     GXUtil.WriteLogRaw("Old: ",Z704ExpDTEFecha);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A704ExpDTEFecha[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z707ExpFechaEmbarque ) != DateTimeUtil.ResetTime ( T001F4_A707ExpFechaEmbarque[0] ) )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpFechaEmbarque");
                     GXUtil.WriteLogRaw("Old: ",Z707ExpFechaEmbarque);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A707ExpFechaEmbarque[0]);
                  }
                  if ( StringUtil.StrCmp(Z715ExpNave, T001F4_A715ExpNave[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpNave");
                     GXUtil.WriteLogRaw("Old: ",Z715ExpNave);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A715ExpNave[0]);
                  }
                  if ( StringUtil.StrCmp(Z714ExpMarca, T001F4_A714ExpMarca[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpMarca");
                     GXUtil.WriteLogRaw("Old: ",Z714ExpMarca);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A714ExpMarca[0]);
                  }
                  if ( Z717ExpPesoNeto != T001F4_A717ExpPesoNeto[0] )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpPesoNeto");
                     GXUtil.WriteLogRaw("Old: ",Z717ExpPesoNeto);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A717ExpPesoNeto[0]);
                  }
                  if ( Z716ExpPesoBruto != T001F4_A716ExpPesoBruto[0] )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpPesoBruto");
                     GXUtil.WriteLogRaw("Old: ",Z716ExpPesoBruto);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A716ExpPesoBruto[0]);
                  }
                  if ( Z719ExpPuertoOrigen != T001F4_A719ExpPuertoOrigen[0] )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpPuertoOrigen");
                     GXUtil.WriteLogRaw("Old: ",Z719ExpPuertoOrigen);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A719ExpPuertoOrigen[0]);
                  }
                  if ( Z718ExpPuertoDestino != T001F4_A718ExpPuertoDestino[0] )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpPuertoDestino");
                     GXUtil.WriteLogRaw("Old: ",Z718ExpPuertoDestino);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A718ExpPuertoDestino[0]);
                  }
                  if ( StringUtil.StrCmp(Z725ExpVin, T001F4_A725ExpVin[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpVin");
                     GXUtil.WriteLogRaw("Old: ",Z725ExpVin);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A725ExpVin[0]);
                  }
                  if ( Z754ExpTasaIVA != T001F4_A754ExpTasaIVA[0] )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpTasaIVA");
                     GXUtil.WriteLogRaw("Old: ",Z754ExpTasaIVA);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A754ExpTasaIVA[0]);
                  }
                  if ( StringUtil.StrCmp(Z698ClienteAcreedor, T001F4_A698ClienteAcreedor[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ClienteAcreedor");
                     GXUtil.WriteLogRaw("Old: ",Z698ClienteAcreedor);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A698ClienteAcreedor[0]);
                  }
                  if ( Z729MTCodigo != T001F4_A729MTCodigo[0] )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"MTCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z729MTCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A729MTCodigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z403MonedaCodigo, T001F4_A403MonedaCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"MonedaCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z403MonedaCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A403MonedaCodigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z212FPCodigo, T001F4_A212FPCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"FPCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z212FPCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A212FPCodigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z776CuentaCodigo, T001F4_A776CuentaCodigo[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"CuentaCodigo");
                     GXUtil.WriteLogRaw("Old: ",Z776CuentaCodigo);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A776CuentaCodigo[0]);
                  }
                  if ( StringUtil.StrCmp(Z779CuentaCecos, T001F4_A779CuentaCecos[0]) != 0 )
                  {
                     GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"CuentaCecos");
                     GXUtil.WriteLogRaw("Old: ",Z779CuentaCecos);
                     GXUtil.WriteLogRaw("Current: ",T001F4_A779CuentaCecos[0]);
                  }
                  // The error is raised once after all differing fields are logged, so a single
                  // save can log several fields but reports one RecordWasChanged message.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Exportacion"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert in a fixed order: validate, check extended table, ZM1F53(0), concurrency,
      /// confirm, before-insert, SQL insert, then level processing. Each step after the first runs
      /// only while AnyError is still 0.
      /// </summary>
      protected void Insert1F53( )
      {
         BeforeValidate1F53( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1F53( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM1F53 is called with 0 only on the insert path; Update1F53 goes to the concurrency
            // check without it.
            ZM1F53( 0) ;
            // In insert mode this returns at once because of its IsIns guard, so it cannot fail
            // here.
            CheckOptimisticConcurrency1F53( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1F53( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1F53( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 19 takes the key pair first, then every nullable attribute as an
                     // n-flag followed by its value. A new column needs the same pairing here and
                     // in cursor 20.
                     pr_default.execute(19, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, n755ExpUsuario, A755ExpUsuario, n703ExpDTEEstado, A703ExpDTEEstado, n745ExpDTEForma, A745ExpDTEForma, n752ExpRutEmisor, A752ExpRutEmisor, n753ExpRznSocEmis, A753ExpRznSocEmis, n787ExpTipoCambio, A787ExpTipoCambio, n704ExpDTEFecha, A704ExpDTEFecha, n707ExpFechaEmbarque, A707ExpFechaEmbarque, n715ExpNave, A715ExpNave, n714ExpMarca, A714ExpMarca, n717ExpPesoNeto, A717ExpPesoNeto, n716ExpPesoBruto, A716ExpPesoBruto, n719ExpPuertoOrigen, A719ExpPuertoOrigen, n718ExpPuertoDestino, A718ExpPuertoDestino, n725ExpVin, A725ExpVin, n754ExpTasaIVA, A754ExpTasaIVA, n698ClienteAcreedor, A698ClienteAcreedor, n729MTCodigo, A729MTCodigo, n403MonedaCodigo, A403MonedaCodigo, n212FPCodigo, A212FPCodigo, n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
                     pr_default.close(19);
                     // Marks the Exportacion table as updated in the smart cache, so cached reads
                     // of it are dropped after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion") ;
                     // A status of 1 after the insert is reported as DuplicatePrimaryKey, meaning
                     // a row with the same ExpDTETipo and ExpDTEFolio already exists.
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        ProcessLevel1F53( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( )  || IsUpd( )  || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 // nUserReturn is set only when the whole chain ends with AnyError
                                 // still 0 in one of the three edit modes.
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
               // When the concurrency check fails, Load1F53 runs instead of the write, reloading
               // the record before EndLevel1F53.
               Load1F53( ) ;
            }
            EndLevel1F53( ) ;
         }
         // Runs whether or not an error occurred, so the extended-table cursors opened by the
         // checks are always closed.
         CloseExtendedTableCursors1F53( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert1F53, without the ZM1F53 step, and writes with cursor 20
      /// instead of cursor 19.
      /// </summary>
      protected void Update1F53( )
      {
         BeforeValidate1F53( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1F53( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1F53( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1F53( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1F53( ) ;
                  if ( AnyError == 0 )
                  {
                     // For the update the key pair comes last, after all n-flag and value pairs,
                     // so these two values select the row that gets the new values.
                     pr_default.execute(20, new Object[] {n755ExpUsuario, A755ExpUsuario, n703ExpDTEEstado, A703ExpDTEEstado, n745ExpDTEForma, A745ExpDTEForma, n752ExpRutEmisor, A752ExpRutEmisor, n753ExpRznSocEmis, A753ExpRznSocEmis, n787ExpTipoCambio, A787ExpTipoCambio, n704ExpDTEFecha, A704ExpDTEFecha, n707ExpFechaEmbarque, A707ExpFechaEmbarque, n715ExpNave, A715ExpNave, n714ExpMarca, A714ExpMarca, n717ExpPesoNeto, A717ExpPesoNeto, n716ExpPesoBruto, A716ExpPesoBruto, n719ExpPuertoOrigen, A719ExpPuertoOrigen, n718ExpPuertoDestino, A718ExpPuertoDestino, n725ExpVin, A725ExpVin, n754ExpTasaIVA, A754ExpTasaIVA, n698ClienteAcreedor, A698ClienteAcreedor, n729MTCodigo, A729MTCodigo, n403MonedaCodigo, A403MonedaCodigo, n212FPCodigo, A212FPCodigo, n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos, A706ExpDTETipo, A705ExpDTEFolio});
                     pr_default.close(20);
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion") ;
                     // A lock on the update sets AnyError, yet DeferredUpdate1F53 still runs just
                     // below. The error then sends control to the GXM_unexp branch, which adds
                     // that message too.
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Exportacion"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1F53( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1F53( ) ;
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
            EndLevel1F53( ) ;
         }
         CloseExtendedTableCursors1F53( ) ;
      }

      /// <summary>
      /// Has no body, so the call in Update1F53 between the SQL update and level processing has no
      /// effect.
      /// </summary>
      protected void DeferredUpdate1F53( )
      {
      }

      /// <summary>
      /// Deletes the record: concurrency check, reference checks, confirm, before-delete, removal
      /// of every 1F54 row, then removal of the header row with cursor 21. The extended-table check
      /// is not run for a delete.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1F53( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1F53( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1F53( ) ;
            // AfterConfirm1F53 is called even when OnDeleteControls1F53 has just set AnyError;
            // only the steps after it are guarded.
            AfterConfirm1F53( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1F53( ) ;
               if ( AnyError == 0 )
               {
                  // Puts the saved O724ExpTotal back into A724ExpTotal before the 1F54 rows are
                  // deleted, and sends it to the form with 12 digits and 2 decimals (for example
                  // 1500.5 shows as "1500.50").
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  ScanStart1F54( ) ;
                  // Loops until RcdFound54 is 0: each pass loads one 1F54 row by key, deletes it
                  // and moves on. After each pass, whatever A724ExpTotal now holds is copied into
                  // O724ExpTotal and shown on the form.
                  while ( RcdFound54 != 0 )
                  {
                     getByPrimaryKey1F54( ) ;
                     Delete1F54( ) ;
                     ScanNext1F54( ) ;
                     O724ExpTotal = A724ExpTotal;
                     n724ExpTotal = false;
                     AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  }
                  ScanEnd1F54( ) ;
                  // The header row is removed only when all 1F54 deletions left AnyError at 0.
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(21, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
                     pr_default.close(21);
                     dsDefault.SmartCacheProvider.SetUpdated("Exportacion") ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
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
         // EndLevel1F53 runs with Gx_mode forced to "DLT" whatever the outcome. The earlier mode
         // is saved in sMode53 and put back, and the form gets both changes through AssignAttri.
         sMode53 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1F53( ) ;
         Gx_mode = sMode53;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Loads the related client and account values needed while the record is deleted, then
      /// checks three referencing tables. If any of them still holds a row for this ExpDTETipo and
      /// ExpDTEFolio, the delete is blocked.
      /// </summary>
      protected void OnDeleteControls1F53( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001F26 */
            pr_default.execute(22, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            // Cursor 22 reads client name, address and country by ClienteAcreedor. Each value is
            // copied with its null flag, and the country feeds GXAEXPPUERTODESTINO_html1F53 below.
            A701ClienteNombre = T001F26_A701ClienteNombre[0];
            n701ClienteNombre = T001F26_n701ClienteNombre[0];
            A699ClienteDireccion = T001F26_A699ClienteDireccion[0];
            n699ClienteDireccion = T001F26_n699ClienteDireccion[0];
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T001F26_A744ClientePais[0];
            n744ClientePais = T001F26_n744ClientePais[0];
            pr_default.close(22);
            GXAEXPPUERTODESTINO_html1F53( A744ClientePais) ;
            /* Using cursor T001F27 */
            pr_default.execute(23, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
            // Cursor 23 looks up the account name by the CuentaCodigo and CuentaCecos pair and
            // sends it to the form.
            A778CuentaNombre = T001F27_A778CuentaNombre[0];
            n778CuentaNombre = T001F27_n778CuentaNombre[0];
            AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
            pr_default.close(23);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(24, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            // Any status other than 101 means a referencing row was found, so the delete is
            // refused with the entity name "Error".
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Error"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
            // All three checks run even after one fails, so one delete attempt can show up to
            // three CannotDeleteReferencedRecord messages, one each for Error, Evento and
            // Referencia.
            pr_default.execute(25, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Evento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(25);
            pr_default.execute(26, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Referencia"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
         }
      }

   }
}
