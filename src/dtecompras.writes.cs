/*
 * Inserts, updates and deletes one header record that is keyed by A1tbCountry, A14TipoDTE and
 * A15Folio, and reports results to the client. Insert1K5, Update1K5 and delete each run a chain of
 * validation and hook steps. Every step runs only while the shared AnyError flag is still 0. They
 * then execute a numbered pr_default cursor and mark "DTESii" as updated in the smart cache. Once
 * AnyError is 1, later steps are skipped, but EndLevel1K5 and CloseExtendedTableCursors1K5 still
 * run. Before the header goes, delete processes the 1K68 line rows in a scan loop, and
 * OnDeleteControls1K5 blocks the delete if any referencing table still has rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Security;
using System.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The insert order is: validate, check the extended table, run ZM1K5(0), check concurrency,
      /// run the confirm hook, run the before-insert hook, then run cursor 16. Each step runs only
      /// if the steps before it left AnyError at 0.
      /// </summary>
      protected void Insert1K5( )
      {
         this.BeforeValidate1K5( ) ;
         if ( ( AnyError == 0 ) )
         {
            this.CheckExtendedTable1K5( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            this.ZM1K5( 0) ;
            this.CheckOptimisticConcurrency1K5( ) ;
            if ( ( AnyError == 0 ) )
            {
               this.AfterConfirm1K5( ) ;
               if ( ( AnyError == 0 ) )
               {
                  this.BeforeInsert1K5( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     // Cursor 16 takes the key values A14TipoDTE and A15Folio first. Each nullable
                     // attribute follows as a pair of its n null flag and its value. A1tbCountry
                     // has no flag. The argument order must match the cursor's parameter order.
                     pr_default.execute(16, new Object[] {A14TipoDTE, A15Folio, n18IndTraslado, A18IndTraslado, n43MntNeto, A43MntNeto, n46IVA, A46IVA, n811RetMonto, A811RetMonto, n47MntTotal, A47MntTotal, n38CiudadRecep, A38CiudadRecep, n37CmnaRecep, A37CmnaRecep, n36DirRecep, A36DirRecep, n33GiroRecep, A33GiroRecep, n32RznSocRecep, A32RznSocRecep, n31RutRecep, A31RutRecep, n34Contacto, A34Contacto, n16FchEmis, A16FchEmis, n17TipoDespacho, A17TipoDespacho, n19IndServicio, A19IndServicio, n20FmaPago, A20FmaPago, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n29MontoEnLetras, A29MontoEnLetras, n30Vendedor, A30Vendedor, n35CorreoRecep, A35CorreoRecep, n39Patente, A39Patente, n40RutTrans, A40RutTrans, n41RutChofer, A41RutChofer, n42NombreChofer, A42NombreChofer, n44MntExe, A44MntExe, n45TasaIVA, A45TasaIVA, n810RetPorc, A810RetPorc, n67SiiEstado, A67SiiEstado, n69SiiUsrDealer, A69SiiUsrDealer, n339FechaEmision, A339FechaEmision, n463DirDest, A463DirDest, n464CmnaDest, A464CmnaDest, n465CiudadDest, A465CiudadDest, n466GuiaChasis, A466GuiaChasis, n505FolioGDMasivo, A505FolioGDMasivo, n610SiiCodeSignature, A610SiiCodeSignature, A1tbCountry, n68SiiUsrCross, A68SiiUsrCross, n698ClienteAcreedor, A698ClienteAcreedor, n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
                     pr_default.close(16);
                     // The cache is marked updated right after the cursor closes, before the
                     // status is read, so a failed insert also invalidates cached "DTESii" data.
                     dsDefault.SmartCacheProvider.SetUpdated("DTESii");
                     // Status 1 from cursor 16 is reported as a duplicate primary key. Setting
                     // AnyError here skips ProcessLevel1K5 and the success message.
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( ( AnyError == 0 ) )
                     {
                        if ( (AnyError==0) )
                        {
                           // ProcessLevel1K5 runs only after the header row is written. The
                           // success text and code are set only if it leaves AnyError at 0.
                           this.ProcessLevel1K5( ) ;
                           if ( ( AnyError == 0 ) )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1K0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // This branch is reached when BeforeInsert1K5 set AnyError. A generic
                     // unexpected-error message is added and AnyError is set again.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // This branch is reached only when CheckOptimisticConcurrency1K5 set AnyError. The
               // record is reloaded through Load1K5 instead of being inserted.
               this.Load1K5( ) ;
            }
            // EndLevel1K5 runs whenever the first two checks passed, even if a later step failed.
            this.EndLevel1K5( ) ;
         }
         // The extended-table cursors are closed on every path, including when validation failed.
         this.CloseExtendedTableCursors1K5( ) ;
      }

      /// <summary>
      /// The update path follows the same gated order as Insert1K5, but it has no ZM1K5 call, uses
      /// cursor 17, and sets nUserReturn instead of a success message.
      /// </summary>
      protected void Update1K5( )
      {
         this.BeforeValidate1K5( ) ;
         if ( ( AnyError == 0 ) )
         {
            this.CheckExtendedTable1K5( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            this.CheckOptimisticConcurrency1K5( ) ;
            if ( ( AnyError == 0 ) )
            {
               this.AfterConfirm1K5( ) ;
               if ( ( AnyError == 0 ) )
               {
                  this.BeforeUpdate1K5( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T001K28 */
                     pr_default.execute(17, new Object[] {n18IndTraslado, A18IndTraslado, n43MntNeto, A43MntNeto, n46IVA, A46IVA, n811RetMonto, A811RetMonto, n47MntTotal, A47MntTotal, n38CiudadRecep, A38CiudadRecep, n37CmnaRecep, A37CmnaRecep, n36DirRecep, A36DirRecep, n33GiroRecep, A33GiroRecep, n32RznSocRecep, A32RznSocRecep, n31RutRecep, A31RutRecep, n34Contacto, A34Contacto, n16FchEmis, A16FchEmis, n17TipoDespacho, A17TipoDespacho, n19IndServicio, A19IndServicio, n20FmaPago, A20FmaPago, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n29MontoEnLetras, A29MontoEnLetras, n30Vendedor, A30Vendedor, n35CorreoRecep, A35CorreoRecep, n39Patente, A39Patente, n40RutTrans, A40RutTrans, n41RutChofer, A41RutChofer, n42NombreChofer, A42NombreChofer, n44MntExe, A44MntExe, n45TasaIVA, A45TasaIVA, n810RetPorc, A810RetPorc, n67SiiEstado, A67SiiEstado, n69SiiUsrDealer, A69SiiUsrDealer, n339FechaEmision, A339FechaEmision, n463DirDest, A463DirDest, n464CmnaDest, A464CmnaDest, n465CiudadDest, A465CiudadDest, n466GuiaChasis, A466GuiaChasis, n505FolioGDMasivo, A505FolioGDMasivo, n610SiiCodeSignature, A610SiiCodeSignature, n68SiiUsrCross, A68SiiUsrCross, n698ClienteAcreedor, A698ClienteAcreedor, n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos, A1tbCountry, A14TipoDTE, A15Folio});
                     // Cursor 17 receives every null flag and value pair first, with the three key
                     // values last. Unlike cursor 16, the key comes after the data and A1tbCountry
                     // comes first within the key.
                     pr_default.close(17);
                     dsDefault.SmartCacheProvider.SetUpdated("DTESii");
                     // Status 103 from cursor 17 is reported as a locked record and sets AnyError.
                     if ( (pr_default.getStatus(17) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESii"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     // DeferredUpdate1K5 has an empty body, so this call has no effect. It runs
                     // even after a lock error.
                     DeferredUpdate1K5( ) ;
                     if ( ( AnyError == 0 ) )
                     {
                        if ( (AnyError==0) )
                        {
                           this.ProcessLevel1K5( ) ;
                           if ( ( AnyError == 0 ) )
                           {
                              // IsUpd and IsDlt test the current mode. In those modes a clean run
                              // sets nUserReturn to 1.
                              if ( ( IsUpd() || IsDlt() ) )
                              {
                                 if ( ( AnyError == 0 ) )
                                 {
                                    context.nUserReturn = 1 ;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                        // This branch is reached after the lock status set AnyError, so a locked
                        // record produces both the lock message and this generic one.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            this.EndLevel1K5( ) ;
         }
         this.CloseExtendedTableCursors1K5( ) ;
      }

      protected void DeferredUpdate1K5( )
      {
      }

      /// <summary>
      /// Delete validates, checks concurrency, runs the reference checks in OnDeleteControls1K5,
      /// and then runs AfterConfirm1K5. AfterConfirm1K5 runs even when the reference checks failed,
      /// and AnyError is only tested after it.
      /// </summary>
      protected void delete( )
      {
         this.BeforeValidate1K5( ) ;
         if ( ( AnyError == 0 ) )
         {
            this.CheckOptimisticConcurrency1K5( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            this.OnDeleteControls1K5( ) ;
            this.AfterConfirm1K5( ) ;
            if ( ( AnyError == 0 ) )
            {
               this.BeforeDelete1K5( ) ;
               if ( ( AnyError == 0 ) )
               {
                  // The totals shown on screen are reset from their O values before the line rows
                  // are processed. Each n flag is set to false so the total counts as non-null.
                  A139TotalDetalle = O139TotalDetalle;
                  AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                  A340TotalLineas = O340TotalLineas;
                  AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
                  A43MntNeto = O43MntNeto;
                  n43MntNeto = false;
                  AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
                  A46IVA = O46IVA;
                  n46IVA = false;
                  AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
                  A811RetMonto = O811RetMonto;
                  n811RetMonto = false;
                  AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
                  A47MntTotal = O47MntTotal;
                  n47MntTotal = false;
                  AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
                  // ScanStart1K68 sets RcdFound68. The loop runs until ScanNext1K68 leaves it at
                  // 0, and it does not run at all if no line rows exist.
                  ScanStart1K68( ) ;
                  while ( RcdFound68 != 0 )
                  {
                     getByPrimaryKey1K68( ) ;
                     Delete1K68( ) ;
                     ScanNext1K68( ) ;
                     // After each Delete1K68, the O values are copied from whatever totals
                     // Delete1K68 left. This way the next line starts from the adjusted figures,
                     // and the client is sent each intermediate value.
                     O139TotalDetalle = A139TotalDetalle;
                     AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
                     O340TotalLineas = A340TotalLineas;
                     AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
                     O43MntNeto = A43MntNeto;
                     n43MntNeto = false;
                     AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
                     O46IVA = A46IVA;
                     n46IVA = false;
                     AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
                     O811RetMonto = A811RetMonto;
                     n811RetMonto = false;
                     AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
                     O47MntTotal = A47MntTotal;
                     n47MntTotal = false;
                     AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
                  }
                  ScanEnd1K68( ) ;
                  // The header cursor 18 runs with only the three key values. It runs only after
                  // all line rows were processed without error.
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T001K29 */
                     pr_default.execute(18, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("DTESii");
                     if ( ( AnyError == 0 ) )
                     {
                        if ( ( IsUpd() || IsDlt() ) )
                        {
                           if ( ( AnyError == 0 ) )
                           {
                              context.nUserReturn = 1 ;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
         }
         // The mode is saved, set to "DLT" while EndLevel1K5 runs, and then restored. The client
         // receives both changes. This happens on every path, including paths that failed
         // validation.
         sMode5 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1K5( ) ;
         Gx_mode = sMode5;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// The method reloads values that depend on the header and then checks the tables that refer
      /// to it. It runs standaloneModal first, and any error it raises stops the lookups.
      /// </summary>
      protected void OnDeleteControls1K5( )
      {
         standaloneModal( ) ;
         if ( ( AnyError == 0 ) )
         {
            /* Using cursor T001K25 */
            pr_default.execute(19, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            // Status 101 means cursor 19 found no row, so both totals are set to 0 and sent to the
            // client. When a row is found, its values are taken from the first result but are not
            // sent to the client.
            if ( (pr_default.getStatus(19) != 101) )
            {
               A139TotalDetalle = T001K25_A139TotalDetalle[0] ;
               A340TotalLineas = T001K25_A340TotalLineas[0] ;
            }
            else
            {
               A139TotalDetalle = 0 ;
               AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
               A340TotalLineas = 0 ;
               AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
            }
            pr_default.close(19);
            /* Using cursor T001K26 */
            pr_default.execute(20, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            A814ClienteRut = T001K26_A814ClienteRut[0] ;
            n814ClienteRut = T001K26_n814ClienteRut[0] ;
            A701ClienteNombre = T001K26_A701ClienteNombre[0] ;
            n701ClienteNombre = T001K26_n701ClienteNombre[0] ;
            A815ClienteGiro = T001K26_A815ClienteGiro[0] ;
            n815ClienteGiro = T001K26_n815ClienteGiro[0] ;
            A699ClienteDireccion = T001K26_A699ClienteDireccion[0] ;
            n699ClienteDireccion = T001K26_n699ClienteDireccion[0] ;
            A818ClienteCmna = T001K26_A818ClienteCmna[0] ;
            n818ClienteCmna = T001K26_n818ClienteCmna[0] ;
            A819ClienteCiudad = T001K26_A819ClienteCiudad[0] ;
            n819ClienteCiudad = T001K26_n819ClienteCiudad[0] ;
            A744ClientePais = T001K26_A744ClientePais[0] ;
            n744ClientePais = T001K26_n744ClientePais[0] ;
            A820ClienteTelefono = T001K26_A820ClienteTelefono[0] ;
            n820ClienteTelefono = T001K26_n820ClienteTelefono[0] ;
            pr_default.close(20);
            /* Using cursor T001K27 */
            pr_default.execute(21, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
            A778CuentaNombre = T001K27_A778CuentaNombre[0] ;
            n778CuentaNombre = T001K27_n778CuentaNombre[0] ;
            AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
            A736tbFabrikat = T001K27_A736tbFabrikat[0] ;
            n736tbFabrikat = T001K27_n736tbFabrikat[0] ;
            pr_default.close(21);
            // The document total is net plus exempt plus tax, cast to long. For example, 1000 +
            // 200 + 190 gives 1390. A811RetMonto is not part of this sum.
            A812TotalDocto = (long)(A43MntNeto+A44MntExe+A46IVA) ;
            AssignAttri("", false, "A812TotalDocto", StringUtil.LTrimStr( (decimal)(A812TotalDocto), 18, 0));
         }
         // Four cursors check for referencing rows by the header key. Any status other than 101
         // means a row exists, which adds a CannotDeleteReferencedRecord message and sets
         // AnyError. All four checks run, so several messages can pile up.
         if ( ( AnyError == 0 ) )
         {
            /* Using cursor T001K30 */
            pr_default.execute(22, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Avisos DTE"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(22);
            /* Using cursor T001K31 */
            pr_default.execute(23, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Eventos de DTE"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(23);
            /* Using cursor T001K32 */
            pr_default.execute(24, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Referencia"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(24);
            /* Using cursor T001K33 */
            pr_default.execute(25, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTESIIError"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(25);
         }
      }

   }

}
