/*
 * Inserts a DTESii row and first checks that the stored row for the same tbCountry, TipoDTE and
 * Folio still matches the Z-prefixed values held for it. Insert135 runs the steps in order:
 * validation hooks, the concurrency check, the insert cursor, then level processing and
 * end-of-level work. AnyError is the shared flag: any step may set it, and each later step runs
 * only while it is 0. CheckOptimisticConcurrency135 reads cursor 4 into the T00136 arrays and
 * compares them column by column. It logs each difference and queues a lock or changed-record
 * message in GX_msglist.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Compares the Z-prefixed values with the row that cursor 4 returns for the current key
      /// (A1tbCountry, A14TipoDTE, A15Folio). It sets AnyError to 1 when that row is locked, when
      /// cursor 4 reports status 101, or when any compared column differs. It never sets AnyError
      /// back to 0, so an error from an earlier step is kept.
      /// </summary>
      protected void CheckOptimisticConcurrency135( )
      {
         // The comparison runs only when IsIns() is false. In insert mode the method returns at
         // once, leaves AnyError unchanged and reads no cursor.
         if ( ! IsIns( ) )
         {
            /* Using cursor T00136 */
            pr_default.execute(4, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            // Status 103 from cursor 4 is reported as a locked record ("RecordIsLocked"). In that
            // case no columns are compared and nothing is logged.
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"DTESii"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result of every group of comparisons below. It is reset
               // here so that a mismatch found on an earlier call cannot carry over.
               Gx_longc = false;
               // Status 101 is handled the same way as a changed column. FchEmis is compared only
               // after ResetTime on both sides, so 10:00 and 15:30 on the same day count as equal.
               if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z67SiiEstado, T00136_A67SiiEstado[0]) != 0 ) || ( Z45TasaIVA != T00136_A45TasaIVA[0] ) || ( Z46IVA != T00136_A46IVA[0] ) || ( Z47MntTotal != T00136_A47MntTotal[0] ) || ( DateTimeUtil.ResetTime ( Z16FchEmis ) != DateTimeUtil.ResetTime ( T00136_A16FchEmis[0] ) ) )
               {
                  Gx_longc = true;
               }
               // && binds tighter than ||, so the !Gx_longc guard applies only to the first
               // comparison in the group and the others are still evaluated. Each group can only
               // set Gx_longc to true, never back to false, so once it is true it stays true.
               if (!(Gx_longc) && (Z17TipoDespacho != T00136_A17TipoDespacho[0]) || ( Z18IndTraslado != T00136_A18IndTraslado[0] ) || ( Z19IndServicio != T00136_A19IndServicio[0] ) || ( Z20FmaPago != T00136_A20FmaPago[0] ) || ( StringUtil.StrCmp(Z21RutEmisor, T00136_A21RutEmisor[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if (!(Gx_longc) && (StringUtil.StrCmp(Z22RznSocEmis, T00136_A22RznSocEmis[0]) != 0) || ( StringUtil.StrCmp(Z23GiroEmis, T00136_A23GiroEmis[0]) != 0 ) || ( Z24ActEco != T00136_A24ActEco[0] ) || ( StringUtil.StrCmp(Z25DirOrigen, T00136_A25DirOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z26CmnaOrigen, T00136_A26CmnaOrigen[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if (!(Gx_longc) && (StringUtil.StrCmp(Z27CiudadOrigen, T00136_A27CiudadOrigen[0]) != 0) || ( Z28FolioInterno != T00136_A28FolioInterno[0] ) || ( StringUtil.StrCmp(Z29MontoEnLetras, T00136_A29MontoEnLetras[0]) != 0 ) || ( StringUtil.StrCmp(Z30Vendedor, T00136_A30Vendedor[0]) != 0 ) || ( StringUtil.StrCmp(Z31RutRecep, T00136_A31RutRecep[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if (!(Gx_longc) && (StringUtil.StrCmp(Z32RznSocRecep, T00136_A32RznSocRecep[0]) != 0) || ( StringUtil.StrCmp(Z33GiroRecep, T00136_A33GiroRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z34Contacto, T00136_A34Contacto[0]) != 0 ) || ( StringUtil.StrCmp(Z35CorreoRecep, T00136_A35CorreoRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z36DirRecep, T00136_A36DirRecep[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if (!(Gx_longc) && (StringUtil.StrCmp(Z37CmnaRecep, T00136_A37CmnaRecep[0]) != 0) || ( StringUtil.StrCmp(Z38CiudadRecep, T00136_A38CiudadRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z39Patente, T00136_A39Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z40RutTrans, T00136_A40RutTrans[0]) != 0 ) || ( StringUtil.StrCmp(Z41RutChofer, T00136_A41RutChofer[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if (!(Gx_longc) && (StringUtil.StrCmp(Z42NombreChofer, T00136_A42NombreChofer[0]) != 0) || ( Z43MntNeto != T00136_A43MntNeto[0] ) || ( Z44MntExe != T00136_A44MntExe[0] ) || ( StringUtil.StrCmp(Z69SiiUsrDealer, T00136_A69SiiUsrDealer[0]) != 0 ) || ( Z610SiiCodeSignature != T00136_A610SiiCodeSignature[0] ) )
               {
                  Gx_longc = true;
               }
               // SiiUsrCross is compared only here. A change in that column alone is enough to
               // start the logging and raise the changed-record error, even when Gx_longc is
               // false.
               if (Gx_longc || ( StringUtil.StrCmp(Z68SiiUsrCross, T00136_A68SiiUsrCross[0]) != 0 ))
               {
                  // Each column is tested again on its own, with no else between the tests. Every
                  // column that differs therefore gets its own log entry with old and current
                  // value, not just the first one found.
                  if ( StringUtil.StrCmp(Z67SiiEstado, T00136_A67SiiEstado[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]SiiEstado");
                     GXUtil.WriteLogRaw("Old: ",Z67SiiEstado);
                     GXUtil.WriteLogRaw("Current: ",T00136_A67SiiEstado[0]);
                  }
                  if ( Z45TasaIVA != T00136_A45TasaIVA[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]TasaIVA");
                     GXUtil.WriteLogRaw("Old: ",Z45TasaIVA);
                     GXUtil.WriteLogRaw("Current: ",T00136_A45TasaIVA[0]);
                  }
                  if ( Z46IVA != T00136_A46IVA[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]IVA");
                     GXUtil.WriteLogRaw("Old: ",Z46IVA);
                     GXUtil.WriteLogRaw("Current: ",T00136_A46IVA[0]);
                  }
                  if ( Z47MntTotal != T00136_A47MntTotal[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]MntTotal");
                     GXUtil.WriteLogRaw("Old: ",Z47MntTotal);
                     GXUtil.WriteLogRaw("Current: ",T00136_A47MntTotal[0]);
                  }
                  // The log test uses the same date-only rule as the detection test (ResetTime on
                  // both sides). The raw values written below may still show different times of
                  // day.
                  if ( DateTimeUtil.ResetTime ( Z16FchEmis ) != DateTimeUtil.ResetTime ( T00136_A16FchEmis[0] ) )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]FchEmis");
                     GXUtil.WriteLogRaw("Old: ",Z16FchEmis);
                     GXUtil.WriteLogRaw("Current: ",T00136_A16FchEmis[0]);
                  }
                  if ( Z17TipoDespacho != T00136_A17TipoDespacho[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]TipoDespacho");
                     GXUtil.WriteLogRaw("Old: ",Z17TipoDespacho);
                     GXUtil.WriteLogRaw("Current: ",T00136_A17TipoDespacho[0]);
                  }
                  if ( Z18IndTraslado != T00136_A18IndTraslado[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]IndTraslado");
                     GXUtil.WriteLogRaw("Old: ",Z18IndTraslado);
                     GXUtil.WriteLogRaw("Current: ",T00136_A18IndTraslado[0]);
                  }
                  if ( Z19IndServicio != T00136_A19IndServicio[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]IndServicio");
                     GXUtil.WriteLogRaw("Old: ",Z19IndServicio);
                     GXUtil.WriteLogRaw("Current: ",T00136_A19IndServicio[0]);
                  }
                  if ( Z20FmaPago != T00136_A20FmaPago[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]FmaPago");
                     GXUtil.WriteLogRaw("Old: ",Z20FmaPago);
                     GXUtil.WriteLogRaw("Current: ",T00136_A20FmaPago[0]);
                  }
                  if ( StringUtil.StrCmp(Z21RutEmisor, T00136_A21RutEmisor[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]RutEmisor");
                     GXUtil.WriteLogRaw("Old: ",Z21RutEmisor);
                     GXUtil.WriteLogRaw("Current: ",T00136_A21RutEmisor[0]);
                  }
                  if ( StringUtil.StrCmp(Z22RznSocEmis, T00136_A22RznSocEmis[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]RznSocEmis");
                     GXUtil.WriteLogRaw("Old: ",Z22RznSocEmis);
                     GXUtil.WriteLogRaw("Current: ",T00136_A22RznSocEmis[0]);
                  }
                  if ( StringUtil.StrCmp(Z23GiroEmis, T00136_A23GiroEmis[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]GiroEmis");
                     GXUtil.WriteLogRaw("Old: ",Z23GiroEmis);
                     GXUtil.WriteLogRaw("Current: ",T00136_A23GiroEmis[0]);
                  }
                  if ( Z24ActEco != T00136_A24ActEco[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]ActEco");
                     GXUtil.WriteLogRaw("Old: ",Z24ActEco);
                     GXUtil.WriteLogRaw("Current: ",T00136_A24ActEco[0]);
                  }
                  if ( StringUtil.StrCmp(Z25DirOrigen, T00136_A25DirOrigen[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]DirOrigen");
                     GXUtil.WriteLogRaw("Old: ",Z25DirOrigen);
                     GXUtil.WriteLogRaw("Current: ",T00136_A25DirOrigen[0]);
                  }
                  if ( StringUtil.StrCmp(Z26CmnaOrigen, T00136_A26CmnaOrigen[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]CmnaOrigen");
                     GXUtil.WriteLogRaw("Old: ",Z26CmnaOrigen);
                     GXUtil.WriteLogRaw("Current: ",T00136_A26CmnaOrigen[0]);
                  }
                  if ( StringUtil.StrCmp(Z27CiudadOrigen, T00136_A27CiudadOrigen[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]CiudadOrigen");
                     GXUtil.WriteLogRaw("Old: ",Z27CiudadOrigen);
                     GXUtil.WriteLogRaw("Current: ",T00136_A27CiudadOrigen[0]);
                  }
                  if ( Z28FolioInterno != T00136_A28FolioInterno[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]FolioInterno");
                     GXUtil.WriteLogRaw("Old: ",Z28FolioInterno);
                     GXUtil.WriteLogRaw("Current: ",T00136_A28FolioInterno[0]);
                  }
                  if ( StringUtil.StrCmp(Z29MontoEnLetras, T00136_A29MontoEnLetras[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]MontoEnLetras");
                     GXUtil.WriteLogRaw("Old: ",Z29MontoEnLetras);
                     GXUtil.WriteLogRaw("Current: ",T00136_A29MontoEnLetras[0]);
                  }
                  if ( StringUtil.StrCmp(Z30Vendedor, T00136_A30Vendedor[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]Vendedor");
                     GXUtil.WriteLogRaw("Old: ",Z30Vendedor);
                     GXUtil.WriteLogRaw("Current: ",T00136_A30Vendedor[0]);
                  }
                  if ( StringUtil.StrCmp(Z31RutRecep, T00136_A31RutRecep[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]RutRecep");
                     GXUtil.WriteLogRaw("Old: ",Z31RutRecep);
                     GXUtil.WriteLogRaw("Current: ",T00136_A31RutRecep[0]);
                  }
                  if ( StringUtil.StrCmp(Z32RznSocRecep, T00136_A32RznSocRecep[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]RznSocRecep");
                     GXUtil.WriteLogRaw("Old: ",Z32RznSocRecep);
                     GXUtil.WriteLogRaw("Current: ",T00136_A32RznSocRecep[0]);
                  }
                  if ( StringUtil.StrCmp(Z33GiroRecep, T00136_A33GiroRecep[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]GiroRecep");
                     GXUtil.WriteLogRaw("Old: ",Z33GiroRecep);
                     GXUtil.WriteLogRaw("Current: ",T00136_A33GiroRecep[0]);
                  }
                  if ( StringUtil.StrCmp(Z34Contacto, T00136_A34Contacto[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]Contacto");
                     GXUtil.WriteLogRaw("Old: ",Z34Contacto);
                     GXUtil.WriteLogRaw("Current: ",T00136_A34Contacto[0]);
                  }
                  if ( StringUtil.StrCmp(Z35CorreoRecep, T00136_A35CorreoRecep[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]CorreoRecep");
                     GXUtil.WriteLogRaw("Old: ",Z35CorreoRecep);
                     GXUtil.WriteLogRaw("Current: ",T00136_A35CorreoRecep[0]);
                  }
                  if ( StringUtil.StrCmp(Z36DirRecep, T00136_A36DirRecep[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]DirRecep");
                     GXUtil.WriteLogRaw("Old: ",Z36DirRecep);
                     GXUtil.WriteLogRaw("Current: ",T00136_A36DirRecep[0]);
                  }
                  if ( StringUtil.StrCmp(Z37CmnaRecep, T00136_A37CmnaRecep[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]CmnaRecep");
                     GXUtil.WriteLogRaw("Old: ",Z37CmnaRecep);
                     GXUtil.WriteLogRaw("Current: ",T00136_A37CmnaRecep[0]);
                  }
                  if ( StringUtil.StrCmp(Z38CiudadRecep, T00136_A38CiudadRecep[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]CiudadRecep");
                     GXUtil.WriteLogRaw("Old: ",Z38CiudadRecep);
                     GXUtil.WriteLogRaw("Current: ",T00136_A38CiudadRecep[0]);
                  }
                  if ( StringUtil.StrCmp(Z39Patente, T00136_A39Patente[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]Patente");
                     GXUtil.WriteLogRaw("Old: ",Z39Patente);
                     GXUtil.WriteLogRaw("Current: ",T00136_A39Patente[0]);
                  }
                  if ( StringUtil.StrCmp(Z40RutTrans, T00136_A40RutTrans[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]RutTrans");
                     GXUtil.WriteLogRaw("Old: ",Z40RutTrans);
                     GXUtil.WriteLogRaw("Current: ",T00136_A40RutTrans[0]);
                  }
                  if ( StringUtil.StrCmp(Z41RutChofer, T00136_A41RutChofer[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]RutChofer");
                     GXUtil.WriteLogRaw("Old: ",Z41RutChofer);
                     GXUtil.WriteLogRaw("Current: ",T00136_A41RutChofer[0]);
                  }
                  if ( StringUtil.StrCmp(Z42NombreChofer, T00136_A42NombreChofer[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]NombreChofer");
                     GXUtil.WriteLogRaw("Old: ",Z42NombreChofer);
                     GXUtil.WriteLogRaw("Current: ",T00136_A42NombreChofer[0]);
                  }
                  if ( Z43MntNeto != T00136_A43MntNeto[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]MntNeto");
                     GXUtil.WriteLogRaw("Old: ",Z43MntNeto);
                     GXUtil.WriteLogRaw("Current: ",T00136_A43MntNeto[0]);
                  }
                  if ( Z44MntExe != T00136_A44MntExe[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]MntExe");
                     GXUtil.WriteLogRaw("Old: ",Z44MntExe);
                     GXUtil.WriteLogRaw("Current: ",T00136_A44MntExe[0]);
                  }
                  if ( StringUtil.StrCmp(Z69SiiUsrDealer, T00136_A69SiiUsrDealer[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]SiiUsrDealer");
                     GXUtil.WriteLogRaw("Old: ",Z69SiiUsrDealer);
                     GXUtil.WriteLogRaw("Current: ",T00136_A69SiiUsrDealer[0]);
                  }
                  if ( Z610SiiCodeSignature != T00136_A610SiiCodeSignature[0] )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]SiiCodeSignature");
                     GXUtil.WriteLogRaw("Old: ",Z610SiiCodeSignature);
                     GXUtil.WriteLogRaw("Current: ",T00136_A610SiiCodeSignature[0]);
                  }
                  // SiiUsrCross is logged last, in the same way as the columns above.
                  if ( StringUtil.StrCmp(Z68SiiUsrCross, T00136_A68SiiUsrCross[0]) != 0 )
                  {
                     GXUtil.WriteLog("dteemitidos:[seudo value changed for attri]SiiUsrCross");
                     GXUtil.WriteLogRaw("Old: ",Z68SiiUsrCross);
                     GXUtil.WriteLogRaw("Current: ",T00136_A68SiiUsrCross[0]);
                  }
                  // One "RecordWasChanged" message is queued, however many columns differed.
                  // AnyError = 1 then stops Insert135 from calling AfterConfirm135 and routes it
                  // to Load135 instead.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"DTESii"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs one insert. Each stage runs only if AnyError is still 0 after the stage before it,
      /// and the stages run in this order: validation, the extended-table check, the concurrency
      /// check, the confirm and insert hooks, the write, then level processing.
      /// CloseExtendedTableCursors135 runs on every call, including when validation fails right
      /// away.
      /// </summary>
      protected void Insert135( )
      {
         // BeforeValidate135 runs first. If it sets AnyError, the extended-table check and
         // everything after it is skipped, and the method goes straight to closing the
         // extended-table cursors.
         BeforeValidate135( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable135( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM135 is called with 0 right before the concurrency check, and only once both
            // validation steps have left AnyError at 0.
            ZM135( 0) ;
            // Called here, the check applies only when IsIns() is false (see the guard inside it).
            // In insert mode it returns at once, so it cannot add an error.
            CheckOptimisticConcurrency135( ) ;
            if ( AnyError == 0 )
            {
               // AfterConfirm135 and then BeforeInsert135 must come after the concurrency check
               // has passed. If either sets AnyError, the write to cursor 14 is skipped.
               AfterConfirm135( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert135( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 14 writes the row. Values are passed as flag/value pairs, each
                     // n-prefixed flag just before its A-prefixed value; A14TipoDTE, A15Folio and
                     // A1tbCountry have no flag. The order must match cursor 14's parameter list
                     // exactly, so adding or moving a column means changing both.
                     pr_default.execute(14, new Object[] {A14TipoDTE, A15Folio, n67SiiEstado, A67SiiEstado, n45TasaIVA, A45TasaIVA, n46IVA, A46IVA, n47MntTotal, A47MntTotal, n16FchEmis, A16FchEmis, n17TipoDespacho, A17TipoDespacho, n18IndTraslado, A18IndTraslado, n19IndServicio, A19IndServicio, n20FmaPago, A20FmaPago, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n29MontoEnLetras, A29MontoEnLetras, n30Vendedor, A30Vendedor, n31RutRecep, A31RutRecep, n32RznSocRecep, A32RznSocRecep, n33GiroRecep, A33GiroRecep, n34Contacto, A34Contacto, n35CorreoRecep, A35CorreoRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n39Patente, A39Patente, n40RutTrans, A40RutTrans, n41RutChofer, A41RutChofer, n42NombreChofer, A42NombreChofer, n43MntNeto, A43MntNeto, n44MntExe, A44MntExe, n69SiiUsrDealer, A69SiiUsrDealer, n610SiiCodeSignature, A610SiiCodeSignature, A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
                     // The cursor is closed before its status is read. getStatus(14) is still
                     // checked afterwards to find out how the write ended.
                     pr_default.close(14);
                     // The cache entry for DTESii is marked as updated before the status is
                     // checked. This happens even when the write then reports a duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("DTESii");
                     // Status 1 is reported as a duplicate primary key and sets AnyError. That
                     // skips ProcessLevel135 and leaves nUserReturn unchanged.
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // ProcessLevel135 runs only after a write that did not report status 1.
                        // Any error it sets stops nUserReturn from being set.
                        ProcessLevel135( ) ;
                        if ( AnyError == 0 )
                        {
                           // nUserReturn becomes 1 only in insert, update or delete mode and only
                           // while no error has been raised. The inner AnyError test repeats the
                           // one just above.
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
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
                     // This branch is reached only when BeforeInsert135 set AnyError. A generic
                     // unexpected-error message is added on top of whatever that hook reported,
                     // and the flag stays at 1.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // The concurrency check failed here (locked, changed, or status 101). Load135 runs
               // instead of the confirm, insert and level steps.
               Load135( ) ;
            }
            // EndLevel135 runs whether the concurrency check passed or failed. It is skipped only
            // when validation or the extended-table check had already set AnyError.
            EndLevel135( ) ;
         }
         // Runs on every call, whatever AnyError holds. It closes the cursors used by the
         // extended-table check, including when the method stops at BeforeValidate135.
         CloseExtendedTableCursors135( ) ;
      }
    }
}
