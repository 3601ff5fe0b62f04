/*
 * Part of the erpparametrossmsg page class; it adds one ERPParametros row whose key values are
 * A1tbCountry and A2ParCodigo. Insert0N11 runs a fixed chain of steps: before-validate,
 * extended-table check, concurrency check, confirm, before-insert, the insert through cursor 9,
 * then ProcessLevel0N11. Each step runs only while the shared AnyError flag is still 0.
 * CheckOptimisticConcurrency0N11 compares the Z-prefixed values kept from an earlier read with the
 * row that cursor 2 returns. A lock or any differing field sets AnyError and queues a message in
 * GX_msglist. Field values travel in the A-prefixed members, and the insert cursor receives each
 * one paired with its n-prefixed member.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class erpparametrossmsg : GXDataArea, IRequiresSessionState {
      /// <summary>
      /// Re-reads the row by key through cursor 2 unless the page is in insert mode. It fails the
      /// transaction when that row is locked or differs from the Z-prefixed snapshot. It returns
      /// nothing and reports only through AnyError and GX_msglist, so callers test AnyError
      /// afterwards, as Insert0N11 does.
      /// </summary>
      protected void CheckOptimisticConcurrency0N11( )
      {
         // In insert mode the whole check is skipped and AnyError keeps whatever value it had.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000N4 */
            pr_default.execute(2, new Object[] {A1tbCountry, A2ParCodigo});
            // A status of 103 after the read is reported as a locked record, and no field
            // comparison is made in that case.
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ERPParametros"}), "RecordIsLocked", 1, "");
               // Setting AnyError to 1 stops every later step in Insert0N11 that tests AnyError ==
               // 0.
               AnyError = 1;
            }
            else
            {
               // Gx_longc accumulates across the six tests that follow. Once any test sets it,
               // every later test is entered through its first operand, so splitting the long
               // comparison into pieces never loses an earlier mismatch.
               Gx_longc = false;
               // A status of 101 counts the same as a differing field. String fields are compared
               // with StringUtil.StrCmp, while numeric fields such as ParEmpCod, ParLineasInvoice
               // and the ports are compared with !=.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z185ParDescripcion, T000N4_A185ParDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z172ParRutaLectura, T000N4_A172ParRutaLectura[0]) != 0 ) || ( StringUtil.StrCmp(Z3ParRutaProceso, T000N4_A3ParRutaProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z181ParRutaSAPGraba, T000N4_A181ParRutaSAPGraba[0]) != 0 ) || ( StringUtil.StrCmp(Z111ParSistemaID, T000N4_A111ParSistemaID[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z173ParFTPServer, T000N4_A173ParFTPServer[0]) != 0 ) || ( StringUtil.StrCmp(Z174ParFTPUser, T000N4_A174ParFTPUser[0]) != 0 ) || ( StringUtil.StrCmp(Z175ParFTPPasswd, T000N4_A175ParFTPPasswd[0]) != 0 ) || ( StringUtil.StrCmp(Z178ParFTPPdfServer, T000N4_A178ParFTPPdfServer[0]) != 0 ) || ( StringUtil.StrCmp(Z179ParFTPPdfUser, T000N4_A179ParFTPPdfUser[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z180ParFTPPdfPasswd, T000N4_A180ParFTPPdfPasswd[0]) != 0 ) || ( Z176ParEmpCod != T000N4_A176ParEmpCod[0] ) || ( Z104ParLineasInvoice != T000N4_A104ParLineasInvoice[0] ) || ( Z9ParRUTBoletas != T000N4_A9ParRUTBoletas[0] ) || ( StringUtil.StrCmp(Z144ParRutaPDFLectura, T000N4_A144ParRutaPDFLectura[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The PDF paths and signature credentials are checked here; ParSignaturePassword
               // takes part in the comparison even though its values are not logged below.
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z145ParRutaPDFGraba, T000N4_A145ParRutaPDFGraba[0]) != 0 ) || ( StringUtil.StrCmp(Z146ParRutaPDFURL, T000N4_A146ParRutaPDFURL[0]) != 0 ) || ( StringUtil.StrCmp(Z147ParSignatureSuscriber, T000N4_A147ParSignatureSuscriber[0]) != 0 ) || ( StringUtil.StrCmp(Z148ParSignatureUserName, T000N4_A148ParSignatureUserName[0]) != 0 ) || ( StringUtil.StrCmp(Z149ParSignaturePassword, T000N4_A149ParSignaturePassword[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Example: if only ParGiro differs, this test sets Gx_longc, and the last test is
               // then entered through Gx_longc alone.
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z151ParLocationHost, T000N4_A151ParLocationHost[0]) != 0 ) || ( Z152ParLocationPort != T000N4_A152ParLocationPort[0] ) || ( StringUtil.StrCmp(Z153ParLocationBaseURL, T000N4_A153ParLocationBaseURL[0]) != 0 ) || ( StringUtil.StrCmp(Z11ParGiro, T000N4_A11ParGiro[0]) != 0 ) || ( StringUtil.StrCmp(Z177ParReferencia, T000N4_A177ParReferencia[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z182ParRutaSMSG, T000N4_A182ParRutaSMSG[0]) != 0 ) || ( Z801ParSignatureSeguridad != T000N4_A801ParSignatureSeguridad[0] ) || ( Z799ParSignaturePort != T000N4_A799ParSignaturePort[0] ) || ( StringUtil.StrCmp(Z798ParSignatureBase, T000N4_A798ParSignatureBase[0]) != 0 ) || ( StringUtil.StrCmp(Z802ParSignatureServer, T000N4_A802ParSignatureServer[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // This last test catches the three remaining fields and is also the single gate for
               // reporting: entering it means status was 101 or at least one field differed.
               if ( (Gx_longc) || ( Z617ParVigFolios != T000N4_A617ParVigFolios[0] ) || ( Z595ParWsSigna != T000N4_A595ParWsSigna[0] ) || ( StringUtil.StrCmp(Z186ParMantencion, T000N4_A186ParMantencion[0]) != 0 ) )
               {
                  // Each block below tests one field again and, when it differs, logs its name,
                  // then its snapshot value as Old and the stored value as Current, so one failed
                  // check can write many log lines.
                  if ( StringUtil.StrCmp(Z185ParDescripcion, T000N4_A185ParDescripcion[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParDescripcion");
                     GXUtil.WriteLogRaw("Old: ",Z185ParDescripcion);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A185ParDescripcion[0]);
                  }
                  if ( StringUtil.StrCmp(Z172ParRutaLectura, T000N4_A172ParRutaLectura[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParRutaLectura");
                     GXUtil.WriteLogRaw("Old: ",Z172ParRutaLectura);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A172ParRutaLectura[0]);
                  }
                  if ( StringUtil.StrCmp(Z3ParRutaProceso, T000N4_A3ParRutaProceso[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParRutaProceso");
                     GXUtil.WriteLogRaw("Old: ",Z3ParRutaProceso);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A3ParRutaProceso[0]);
                  }
                  if ( StringUtil.StrCmp(Z181ParRutaSAPGraba, T000N4_A181ParRutaSAPGraba[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParRutaSAPGraba");
                     GXUtil.WriteLogRaw("Old: ",Z181ParRutaSAPGraba);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A181ParRutaSAPGraba[0]);
                  }
                  if ( StringUtil.StrCmp(Z111ParSistemaID, T000N4_A111ParSistemaID[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParSistemaID");
                     GXUtil.WriteLogRaw("Old: ",Z111ParSistemaID);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A111ParSistemaID[0]);
                  }
                  if ( StringUtil.StrCmp(Z173ParFTPServer, T000N4_A173ParFTPServer[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParFTPServer");
                     GXUtil.WriteLogRaw("Old: ",Z173ParFTPServer);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A173ParFTPServer[0]);
                  }
                  if ( StringUtil.StrCmp(Z174ParFTPUser, T000N4_A174ParFTPUser[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParFTPUser");
                     GXUtil.WriteLogRaw("Old: ",Z174ParFTPUser);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A174ParFTPUser[0]);
                  }
                  // For ParFTPPasswd only the field name is logged, not the old or current value.
                  if ( StringUtil.StrCmp(Z175ParFTPPasswd, T000N4_A175ParFTPPasswd[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParFTPPasswd");
                  }
                  if ( StringUtil.StrCmp(Z178ParFTPPdfServer, T000N4_A178ParFTPPdfServer[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParFTPPdfServer");
                     GXUtil.WriteLogRaw("Old: ",Z178ParFTPPdfServer);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A178ParFTPPdfServer[0]);
                  }
                  if ( StringUtil.StrCmp(Z179ParFTPPdfUser, T000N4_A179ParFTPPdfUser[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParFTPPdfUser");
                     GXUtil.WriteLogRaw("Old: ",Z179ParFTPPdfUser);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A179ParFTPPdfUser[0]);
                  }
                  // As with ParFTPPasswd, only the name of ParFTPPdfPasswd is logged.
                  if ( StringUtil.StrCmp(Z180ParFTPPdfPasswd, T000N4_A180ParFTPPdfPasswd[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParFTPPdfPasswd");
                  }
                  // Numeric fields are logged the same way, with the numbers passed directly to
                  // WriteLogRaw.
                  if ( Z176ParEmpCod != T000N4_A176ParEmpCod[0] )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParEmpCod");
                     GXUtil.WriteLogRaw("Old: ",Z176ParEmpCod);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A176ParEmpCod[0]);
                  }
                  if ( Z104ParLineasInvoice != T000N4_A104ParLineasInvoice[0] )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParLineasInvoice");
                     GXUtil.WriteLogRaw("Old: ",Z104ParLineasInvoice);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A104ParLineasInvoice[0]);
                  }
                  if ( Z9ParRUTBoletas != T000N4_A9ParRUTBoletas[0] )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParRUTBoletas");
                     GXUtil.WriteLogRaw("Old: ",Z9ParRUTBoletas);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A9ParRUTBoletas[0]);
                  }
                  if ( StringUtil.StrCmp(Z144ParRutaPDFLectura, T000N4_A144ParRutaPDFLectura[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParRutaPDFLectura");
                     GXUtil.WriteLogRaw("Old: ",Z144ParRutaPDFLectura);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A144ParRutaPDFLectura[0]);
                  }
                  if ( StringUtil.StrCmp(Z145ParRutaPDFGraba, T000N4_A145ParRutaPDFGraba[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParRutaPDFGraba");
                     GXUtil.WriteLogRaw("Old: ",Z145ParRutaPDFGraba);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A145ParRutaPDFGraba[0]);
                  }
                  if ( StringUtil.StrCmp(Z146ParRutaPDFURL, T000N4_A146ParRutaPDFURL[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParRutaPDFURL");
                     GXUtil.WriteLogRaw("Old: ",Z146ParRutaPDFURL);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A146ParRutaPDFURL[0]);
                  }
                  if ( StringUtil.StrCmp(Z147ParSignatureSuscriber, T000N4_A147ParSignatureSuscriber[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParSignatureSuscriber");
                     GXUtil.WriteLogRaw("Old: ",Z147ParSignatureSuscriber);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A147ParSignatureSuscriber[0]);
                  }
                  if ( StringUtil.StrCmp(Z148ParSignatureUserName, T000N4_A148ParSignatureUserName[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParSignatureUserName");
                     GXUtil.WriteLogRaw("Old: ",Z148ParSignatureUserName);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A148ParSignatureUserName[0]);
                  }
                  // ParSignaturePassword is logged by name only, without its values.
                  if ( StringUtil.StrCmp(Z149ParSignaturePassword, T000N4_A149ParSignaturePassword[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParSignaturePassword");
                  }
                  if ( StringUtil.StrCmp(Z151ParLocationHost, T000N4_A151ParLocationHost[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParLocationHost");
                     GXUtil.WriteLogRaw("Old: ",Z151ParLocationHost);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A151ParLocationHost[0]);
                  }
                  if ( Z152ParLocationPort != T000N4_A152ParLocationPort[0] )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParLocationPort");
                     GXUtil.WriteLogRaw("Old: ",Z152ParLocationPort);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A152ParLocationPort[0]);
                  }
                  if ( StringUtil.StrCmp(Z153ParLocationBaseURL, T000N4_A153ParLocationBaseURL[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParLocationBaseURL");
                     GXUtil.WriteLogRaw("Old: ",Z153ParLocationBaseURL);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A153ParLocationBaseURL[0]);
                  }
                  if ( StringUtil.StrCmp(Z11ParGiro, T000N4_A11ParGiro[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParGiro");
                     GXUtil.WriteLogRaw("Old: ",Z11ParGiro);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A11ParGiro[0]);
                  }
                  if ( StringUtil.StrCmp(Z177ParReferencia, T000N4_A177ParReferencia[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParReferencia");
                     GXUtil.WriteLogRaw("Old: ",Z177ParReferencia);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A177ParReferencia[0]);
                  }
                  if ( StringUtil.StrCmp(Z182ParRutaSMSG, T000N4_A182ParRutaSMSG[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParRutaSMSG");
                     GXUtil.WriteLogRaw("Old: ",Z182ParRutaSMSG);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A182ParRutaSMSG[0]);
                  }
                  if ( Z801ParSignatureSeguridad != T000N4_A801ParSignatureSeguridad[0] )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParSignatureSeguridad");
                     GXUtil.WriteLogRaw("Old: ",Z801ParSignatureSeguridad);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A801ParSignatureSeguridad[0]);
                  }
                  if ( Z799ParSignaturePort != T000N4_A799ParSignaturePort[0] )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParSignaturePort");
                     GXUtil.WriteLogRaw("Old: ",Z799ParSignaturePort);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A799ParSignaturePort[0]);
                  }
                  if ( StringUtil.StrCmp(Z798ParSignatureBase, T000N4_A798ParSignatureBase[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParSignatureBase");
                     GXUtil.WriteLogRaw("Old: ",Z798ParSignatureBase);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A798ParSignatureBase[0]);
                  }
                  if ( StringUtil.StrCmp(Z802ParSignatureServer, T000N4_A802ParSignatureServer[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParSignatureServer");
                     GXUtil.WriteLogRaw("Old: ",Z802ParSignatureServer);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A802ParSignatureServer[0]);
                  }
                  if ( Z617ParVigFolios != T000N4_A617ParVigFolios[0] )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParVigFolios");
                     GXUtil.WriteLogRaw("Old: ",Z617ParVigFolios);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A617ParVigFolios[0]);
                  }
                  if ( Z595ParWsSigna != T000N4_A595ParWsSigna[0] )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParWsSigna");
                     GXUtil.WriteLogRaw("Old: ",Z595ParWsSigna);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A595ParWsSigna[0]);
                  }
                  if ( StringUtil.StrCmp(Z186ParMantencion, T000N4_A186ParMantencion[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrossmsg:[seudo value changed for attri]ParMantencion");
                     GXUtil.WriteLogRaw("Old: ",Z186ParMantencion);
                     GXUtil.WriteLogRaw("Current: ",T000N4_A186ParMantencion[0]);
                  }
                  // Only one RecordWasChanged message is queued, however many fields differed; the
                  // log lines above are the only record of which fields they were.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"ERPParametros"}), "RecordWasChanged", 1, "");
                  // With AnyError set, Insert0N11 skips confirm and insert and calls Load0N11
                  // instead.
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Adds the record held in the A-prefixed members. The steps run in a fixed order, and each
      /// is entered only while AnyError is 0, so the first step that sets AnyError stops the rest.
      /// EndLevel0N11 runs once validation has passed, and CloseExtendedTableCursors0N11 runs on
      /// every path.
      /// </summary>
      protected void Insert0N11( )
      {
         BeforeValidate0N11( ) ;
         if ( ( AnyError == 0 ) )
         {
            // Runs only when BeforeValidate0N11 left AnyError at 0.
            CheckExtendedTable0N11( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            // Called with 0 after validation and directly before the concurrency check.
            ZM0N11( 0) ;
            // The outcome picks the path: success goes on to confirm and insert, while failure
            // leads to Load0N11 further down.
            CheckOptimisticConcurrency0N11( ) ;
            if ( ( AnyError == 0 ) )
            {
               AfterConfirm0N11( ) ;
               if ( ( AnyError == 0 ) )
               {
                  BeforeInsert0N11( ) ;
                  // Cursor 9 receives A2ParCodigo first, then each field as its n-prefixed member
                  // followed by its A-prefixed value, and A1tbCountry last.
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T000N9 */
                     pr_default.execute(9, new Object[] {A2ParCodigo, n185ParDescripcion, A185ParDescripcion, n172ParRutaLectura, A172ParRutaLectura, n3ParRutaProceso, A3ParRutaProceso, n181ParRutaSAPGraba, A181ParRutaSAPGraba, n111ParSistemaID, A111ParSistemaID, n173ParFTPServer, A173ParFTPServer, n174ParFTPUser, A174ParFTPUser, n175ParFTPPasswd, A175ParFTPPasswd, n178ParFTPPdfServer, A178ParFTPPdfServer, n179ParFTPPdfUser, A179ParFTPPdfUser, n180ParFTPPdfPasswd, A180ParFTPPdfPasswd, n176ParEmpCod, A176ParEmpCod, n104ParLineasInvoice, A104ParLineasInvoice, n9ParRUTBoletas, A9ParRUTBoletas, n144ParRutaPDFLectura, A144ParRutaPDFLectura, n145ParRutaPDFGraba, A145ParRutaPDFGraba, n146ParRutaPDFURL, A146ParRutaPDFURL, n147ParSignatureSuscriber, A147ParSignatureSuscriber, n148ParSignatureUserName, A148ParSignatureUserName, n149ParSignaturePassword, A149ParSignaturePassword, n151ParLocationHost, A151ParLocationHost, n152ParLocationPort, A152ParLocationPort, n153ParLocationBaseURL, A153ParLocationBaseURL, n11ParGiro, A11ParGiro, n177ParReferencia, A177ParReferencia, n182ParRutaSMSG, A182ParRutaSMSG, n801ParSignatureSeguridad, A801ParSignatureSeguridad, n799ParSignaturePort, A799ParSignaturePort, n798ParSignatureBase, A798ParSignatureBase, n802ParSignatureServer, A802ParSignatureServer, n617ParVigFolios, A617ParVigFolios, n595ParWsSigna, A595ParWsSigna, n186ParMantencion, A186ParMantencion, A1tbCountry});
                     // The cursor is closed before its status is read; the check below still reads
                     // cursor 9's status after the close.
                     pr_default.close(9);
                     // The ERPParametros cache entry is marked updated as soon as the insert
                     // cursor has run, before its status is examined, so this happens even when
                     // the insert reports a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
                     // A status of 1 from the insert is reported as a duplicate primary key, that
                     // is, a row with the same key values already exists.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( ( AnyError == 0 ) )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           // Runs only after a successful insert. If it also leaves AnyError at 0,
                           // the success text and code are stored and ResetCaption0N0 is called.
                           ProcessLevel0N11( ) ;
                           if ( ( AnyError == 0 ) )
                           {
                              // endTrnMsgTxt and endTrnMsgCod carry the success outcome and are
                              // set only on this fully successful path.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption0N0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert0N11 set AnyError; a generic unexpected-error
                     // message is added and AnyError stays 1.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // On a lock or a changed record, Load0N11 is called instead of inserting.
               Load0N11( ) ;
            }
            // Runs after either outcome of the concurrency check, but not when validation failed
            // earlier.
            EndLevel0N11( ) ;
         }
         // Reached on every path, even when BeforeValidate0N11 failed, so the extended table
         // cursors are always closed.
         CloseExtendedTableCursors0N11( ) ;
      }

   }

}
