/*
 * Detects whether the ERPParametros row about to be written was locked or changed by another
 * session since it was loaded into the form. For any write that is not an insert,
 * CheckOptimisticConcurrency0A11 re-reads the row by its two key values through cursor 4 of
 * pr_default. It then compares each stored column in the T000A6_ result buffers with the
 * Z-prefixed copies kept from the earlier read. A lock status ends the check with a lock message,
 * and any difference ends it with a changed-record message after each differing column is logged.
 * The outcome is reported only through GX_msglist and AnyError, which is set to 1 on either
 * failure and left untouched when everything matches.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.Programs {
    public partial class erpparametros : GXDataArea , System.Web.SessionState.IRequiresSessionState {
       /// <summary>
       /// Works entirely on instance state and takes no parameters. A1tbCountry and A2ParCodigo
       /// must already hold the key of the row being written. The Z fields must hold the values
       /// read when that row was first fetched, because they are the baseline every comparison
       /// uses.
       /// </summary>
       protected void CheckOptimisticConcurrency0A11( )
       {
          // Inserts skip the whole check because there is no previously read row to compare
          // against. Updates and deletes fetch the stored row again so the comparison sees its
          // latest values.
          if ( ! IsIns( ) )
          {
             /* Using cursor T000A6 */
             pr_default.execute(4, new Object[] {A1tbCountry, A2ParCodigo});
             // Status 103 from cursor 4 is treated as the row being locked by another session. In
             // that case no column is compared and the changed-record path below is not reached.
             if ( pr_default.getStatus(4) == 103 )
             {
                // The GXM_lock message is filled with the entity name and tagged RecordIsLocked,
                // so the user sees a lock error rather than a data conflict.
                GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametros"}), "RecordIsLocked", 1, "");
                // Raising AnyError to 1 is the failure signal. This method never sets it back to
                // 0, so an error raised earlier in the same request survives a successful check.
                AnyError = 1;
             }
             else
             {
                // Gx_longc collects whether any compared column differs. It is not declared in
                // this method, so it is cleared here to drop a value that may remain from an
                // earlier call.
                Gx_longc = false;
                // A status of 101 is handled exactly like a changed column. Text columns are
                // compared with StringUtil.StrCmp and numeric ones with !=. The columns are split
                // into groups of five across several conditions that all feed the same flag.
                if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z185ParDescripcion, T000A6_A185ParDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z316ParImpresora, T000A6_A316ParImpresora[0]) != 0 ) || ( StringUtil.StrCmp(Z172ParRutaLectura, T000A6_A172ParRutaLectura[0]) != 0 ) || ( StringUtil.StrCmp(Z3ParRutaProceso, T000A6_A3ParRutaProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z181ParRutaSAPGraba, T000A6_A181ParRutaSAPGraba[0]) != 0 ) )
                {
                   Gx_longc = true;
                }
                // Each later group can only set the flag to true and never clears it. Once an
                // earlier group has found a difference, the result stays true whatever these
                // comparisons return.
                if ( ! Gx_longc && ( StringUtil.StrCmp(Z184ParRutaLocalSAP, T000A6_A184ParRutaLocalSAP[0]) != 0 ) || ( StringUtil.StrCmp(Z111ParSistemaID, T000A6_A111ParSistemaID[0]) != 0 ) || ( StringUtil.StrCmp(Z173ParFTPServer, T000A6_A173ParFTPServer[0]) != 0 ) || ( StringUtil.StrCmp(Z174ParFTPUser, T000A6_A174ParFTPUser[0]) != 0 ) || ( StringUtil.StrCmp(Z175ParFTPPasswd, T000A6_A175ParFTPPasswd[0]) != 0 ) )
                {
                   Gx_longc = true;
                }
                // This group covers the second set of FTP settings and paths. ParFTPPdfPasswd is
                // compared like any other text column, even though its values are never written to
                // the log below.
                if ( ! Gx_longc && ( StringUtil.StrCmp(Z178ParFTPPdfServer, T000A6_A178ParFTPPdfServer[0]) != 0 ) || ( StringUtil.StrCmp(Z179ParFTPPdfUser, T000A6_A179ParFTPPdfUser[0]) != 0 ) || ( StringUtil.StrCmp(Z180ParFTPPdfPasswd, T000A6_A180ParFTPPdfPasswd[0]) != 0 ) || ( StringUtil.StrCmp(Z587ParFTPRuta, T000A6_A587ParFTPRuta[0]) != 0 ) || ( StringUtil.StrCmp(Z589ParFTPRutaOrigen, T000A6_A589ParFTPRutaOrigen[0]) != 0 ) )
                {
                   Gx_longc = true;
                }
                // ParEmpCod is the first numeric column in the checks. Example: if the form loaded
                // ParEmpCod as 5 and the re-read row holds 7, this condition is true and Gx_longc
                // becomes true. The final branch is then entered, and the log shows Old: 5 and
                // Current: 7.
                if ( ! Gx_longc && ( StringUtil.StrCmp(Z588ParFTPRutaDestino, T000A6_A588ParFTPRutaDestino[0]) != 0 ) || ( Z176ParEmpCod != T000A6_A176ParEmpCod[0] ) || ( StringUtil.StrCmp(Z144ParRutaPDFLectura, T000A6_A144ParRutaPDFLectura[0]) != 0 ) || ( StringUtil.StrCmp(Z145ParRutaPDFGraba, T000A6_A145ParRutaPDFGraba[0]) != 0 ) || ( StringUtil.StrCmp(Z146ParRutaPDFURL, T000A6_A146ParRutaPDFURL[0]) != 0 ) )
                {
                   Gx_longc = true;
                }
                if ( ! Gx_longc && ( StringUtil.StrCmp(Z182ParRutaSMSG, T000A6_A182ParRutaSMSG[0]) != 0 ) || ( StringUtil.StrCmp(Z183ParRutaCAF, T000A6_A183ParRutaCAF[0]) != 0 ) || ( StringUtil.StrCmp(Z186ParMantencion, T000A6_A186ParMantencion[0]) != 0 ) || ( StringUtil.StrCmp(Z373ParRutaExcel, T000A6_A373ParRutaExcel[0]) != 0 ) || ( StringUtil.StrCmp(Z374ParRutaLinkExcel, T000A6_A374ParRutaLinkExcel[0]) != 0 ) )
                {
                   Gx_longc = true;
                }
                // ParWsSigna and ParVigFolios are compared by value with != rather than StrCmp.
                // The same holds further down for ParSignaturePort, ParSignatureSeguridad,
                // ParSignatureSegundos and ParRUTBoletas.
                if ( ! Gx_longc && ( StringUtil.StrCmp(Z590ParRUTsmsg, T000A6_A590ParRUTsmsg[0]) != 0 ) || ( Z595ParWsSigna != T000A6_A595ParWsSigna[0] ) || ( Z617ParVigFolios != T000A6_A617ParVigFolios[0] ) || ( StringUtil.StrCmp(Z149ParSignaturePassword, T000A6_A149ParSignaturePassword[0]) != 0 ) || ( StringUtil.StrCmp(Z147ParSignatureSuscriber, T000A6_A147ParSignatureSuscriber[0]) != 0 ) )
                {
                   Gx_longc = true;
                }
                // Text and numeric signature settings share this group. Each kind uses its own
                // comparison, but any difference feeds the same flag.
                if ( ! Gx_longc && ( StringUtil.StrCmp(Z802ParSignatureServer, T000A6_A802ParSignatureServer[0]) != 0 ) || ( StringUtil.StrCmp(Z798ParSignatureBase, T000A6_A798ParSignatureBase[0]) != 0 ) || ( Z799ParSignaturePort != T000A6_A799ParSignaturePort[0] ) || ( Z801ParSignatureSeguridad != T000A6_A801ParSignatureSeguridad[0] ) || ( StringUtil.StrCmp(Z148ParSignatureUserName, T000A6_A148ParSignatureUserName[0]) != 0 ) )
                {
                   Gx_longc = true;
                }
                // The last five columns are checked inline instead of through the flag. This
                // branch is entered when Gx_longc is already set or when any of these five columns
                // differ. Together the groups mean that one mismatch in any compared column is
                // enough to reject the write.
                if ( Gx_longc || ( StringUtil.StrCmp(Z804ParSignatureWSUser, T000A6_A804ParSignatureWSUser[0]) != 0 ) || ( StringUtil.StrCmp(Z803ParSignatureWSClave, T000A6_A803ParSignatureWSClave[0]) != 0 ) || ( StringUtil.StrCmp(Z800ParSignatureRuta, T000A6_A800ParSignatureRuta[0]) != 0 ) || ( Z805ParSignatureSegundos != T000A6_A805ParSignatureSegundos[0] ) || ( Z9ParRUTBoletas != T000A6_A9ParRUTBoletas[0] ) )
                {
                   // From here each column is compared again on its own, whichever group triggered
                   // the branch. As a result every differing column gets a log entry, not only the
                   // first one found.
                   if ( StringUtil.StrCmp(Z185ParDescripcion, T000A6_A185ParDescripcion[0]) != 0 )
                   {
                      // Each entry names the column after a fixed prefix, so the log shows which
                      // column caused the conflict.
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParDescripcion");
                      // Old is the Z-prefixed copy kept from when the record was loaded. Current
                      // is element 0 of the matching T000A6_ buffer filled by cursor 4.
                      GXUtil.WriteLogRaw("Old: ",Z185ParDescripcion);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A185ParDescripcion[0]);
                   }
                   if ( StringUtil.StrCmp(Z316ParImpresora, T000A6_A316ParImpresora[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParImpresora");
                      GXUtil.WriteLogRaw("Old: ",Z316ParImpresora);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A316ParImpresora[0]);
                   }
                   if ( StringUtil.StrCmp(Z172ParRutaLectura, T000A6_A172ParRutaLectura[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaLectura");
                      GXUtil.WriteLogRaw("Old: ",Z172ParRutaLectura);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A172ParRutaLectura[0]);
                   }
                   if ( StringUtil.StrCmp(Z3ParRutaProceso, T000A6_A3ParRutaProceso[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaProceso");
                      GXUtil.WriteLogRaw("Old: ",Z3ParRutaProceso);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A3ParRutaProceso[0]);
                   }
                   if ( StringUtil.StrCmp(Z181ParRutaSAPGraba, T000A6_A181ParRutaSAPGraba[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaSAPGraba");
                      GXUtil.WriteLogRaw("Old: ",Z181ParRutaSAPGraba);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A181ParRutaSAPGraba[0]);
                   }
                   if ( StringUtil.StrCmp(Z184ParRutaLocalSAP, T000A6_A184ParRutaLocalSAP[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaLocalSAP");
                      GXUtil.WriteLogRaw("Old: ",Z184ParRutaLocalSAP);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A184ParRutaLocalSAP[0]);
                   }
                   if ( StringUtil.StrCmp(Z111ParSistemaID, T000A6_A111ParSistemaID[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSistemaID");
                      GXUtil.WriteLogRaw("Old: ",Z111ParSistemaID);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A111ParSistemaID[0]);
                   }
                   if ( StringUtil.StrCmp(Z173ParFTPServer, T000A6_A173ParFTPServer[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPServer");
                      GXUtil.WriteLogRaw("Old: ",Z173ParFTPServer);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A173ParFTPServer[0]);
                   }
                   if ( StringUtil.StrCmp(Z174ParFTPUser, T000A6_A174ParFTPUser[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPUser");
                      GXUtil.WriteLogRaw("Old: ",Z174ParFTPUser);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A174ParFTPUser[0]);
                   }
                   if ( StringUtil.StrCmp(Z175ParFTPPasswd, T000A6_A175ParFTPPasswd[0]) != 0 )
                   {
                      // For ParFTPPasswd only the column name is logged, and neither its old nor
                      // its current value is written. ParFTPPdfPasswd, ParSignaturePassword and
                      // ParSignatureWSClave below are handled the same way.
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPPasswd");
                   }
                   if ( StringUtil.StrCmp(Z178ParFTPPdfServer, T000A6_A178ParFTPPdfServer[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPPdfServer");
                      GXUtil.WriteLogRaw("Old: ",Z178ParFTPPdfServer);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A178ParFTPPdfServer[0]);
                   }
                   if ( StringUtil.StrCmp(Z179ParFTPPdfUser, T000A6_A179ParFTPPdfUser[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPPdfUser");
                      GXUtil.WriteLogRaw("Old: ",Z179ParFTPPdfUser);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A179ParFTPPdfUser[0]);
                   }
                   if ( StringUtil.StrCmp(Z180ParFTPPdfPasswd, T000A6_A180ParFTPPdfPasswd[0]) != 0 )
                   {
                      // As with ParFTPPasswd, only the name is recorded here, not the values.
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPPdfPasswd");
                   }
                   if ( StringUtil.StrCmp(Z587ParFTPRuta, T000A6_A587ParFTPRuta[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPRuta");
                      GXUtil.WriteLogRaw("Old: ",Z587ParFTPRuta);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A587ParFTPRuta[0]);
                   }
                   if ( StringUtil.StrCmp(Z589ParFTPRutaOrigen, T000A6_A589ParFTPRutaOrigen[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPRutaOrigen");
                      GXUtil.WriteLogRaw("Old: ",Z589ParFTPRutaOrigen);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A589ParFTPRutaOrigen[0]);
                   }
                   if ( StringUtil.StrCmp(Z588ParFTPRutaDestino, T000A6_A588ParFTPRutaDestino[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParFTPRutaDestino");
                      GXUtil.WriteLogRaw("Old: ",Z588ParFTPRutaDestino);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A588ParFTPRutaDestino[0]);
                   }
                   // Numeric columns are passed to WriteLogRaw in the same way as text, so their
                   // old and current values appear side by side in the log.
                   if ( Z176ParEmpCod != T000A6_A176ParEmpCod[0] )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParEmpCod");
                      GXUtil.WriteLogRaw("Old: ",Z176ParEmpCod);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A176ParEmpCod[0]);
                   }
                   if ( StringUtil.StrCmp(Z144ParRutaPDFLectura, T000A6_A144ParRutaPDFLectura[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaPDFLectura");
                      GXUtil.WriteLogRaw("Old: ",Z144ParRutaPDFLectura);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A144ParRutaPDFLectura[0]);
                   }
                   if ( StringUtil.StrCmp(Z145ParRutaPDFGraba, T000A6_A145ParRutaPDFGraba[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaPDFGraba");
                      GXUtil.WriteLogRaw("Old: ",Z145ParRutaPDFGraba);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A145ParRutaPDFGraba[0]);
                   }
                   if ( StringUtil.StrCmp(Z146ParRutaPDFURL, T000A6_A146ParRutaPDFURL[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaPDFURL");
                      GXUtil.WriteLogRaw("Old: ",Z146ParRutaPDFURL);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A146ParRutaPDFURL[0]);
                   }
                   if ( StringUtil.StrCmp(Z182ParRutaSMSG, T000A6_A182ParRutaSMSG[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaSMSG");
                      GXUtil.WriteLogRaw("Old: ",Z182ParRutaSMSG);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A182ParRutaSMSG[0]);
                   }
                   if ( StringUtil.StrCmp(Z183ParRutaCAF, T000A6_A183ParRutaCAF[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaCAF");
                      GXUtil.WriteLogRaw("Old: ",Z183ParRutaCAF);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A183ParRutaCAF[0]);
                   }
                   if ( StringUtil.StrCmp(Z186ParMantencion, T000A6_A186ParMantencion[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParMantencion");
                      GXUtil.WriteLogRaw("Old: ",Z186ParMantencion);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A186ParMantencion[0]);
                   }
                   if ( StringUtil.StrCmp(Z373ParRutaExcel, T000A6_A373ParRutaExcel[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaExcel");
                      GXUtil.WriteLogRaw("Old: ",Z373ParRutaExcel);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A373ParRutaExcel[0]);
                   }
                   if ( StringUtil.StrCmp(Z374ParRutaLinkExcel, T000A6_A374ParRutaLinkExcel[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRutaLinkExcel");
                      GXUtil.WriteLogRaw("Old: ",Z374ParRutaLinkExcel);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A374ParRutaLinkExcel[0]);
                   }
                   if ( StringUtil.StrCmp(Z590ParRUTsmsg, T000A6_A590ParRUTsmsg[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRUTsmsg");
                      GXUtil.WriteLogRaw("Old: ",Z590ParRUTsmsg);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A590ParRUTsmsg[0]);
                   }
                   // ParWsSigna is one of the value-compared columns. It is logged with both
                   // values like the text columns.
                   if ( Z595ParWsSigna != T000A6_A595ParWsSigna[0] )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParWsSigna");
                      GXUtil.WriteLogRaw("Old: ",Z595ParWsSigna);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A595ParWsSigna[0]);
                   }
                   if ( Z617ParVigFolios != T000A6_A617ParVigFolios[0] )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParVigFolios");
                      GXUtil.WriteLogRaw("Old: ",Z617ParVigFolios);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A617ParVigFolios[0]);
                   }
                   if ( StringUtil.StrCmp(Z149ParSignaturePassword, T000A6_A149ParSignaturePassword[0]) != 0 )
                   {
                      // Only the name of ParSignaturePassword is logged, matching the other
                      // password-like columns.
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignaturePassword");
                   }
                   if ( StringUtil.StrCmp(Z147ParSignatureSuscriber, T000A6_A147ParSignatureSuscriber[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureSuscriber");
                      GXUtil.WriteLogRaw("Old: ",Z147ParSignatureSuscriber);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A147ParSignatureSuscriber[0]);
                   }
                   if ( StringUtil.StrCmp(Z802ParSignatureServer, T000A6_A802ParSignatureServer[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureServer");
                      GXUtil.WriteLogRaw("Old: ",Z802ParSignatureServer);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A802ParSignatureServer[0]);
                   }
                   if ( StringUtil.StrCmp(Z798ParSignatureBase, T000A6_A798ParSignatureBase[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureBase");
                      GXUtil.WriteLogRaw("Old: ",Z798ParSignatureBase);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A798ParSignatureBase[0]);
                   }
                   // ParSignaturePort is compared numerically. A changed port is logged with both
                   // the loaded and the re-read value.
                   if ( Z799ParSignaturePort != T000A6_A799ParSignaturePort[0] )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignaturePort");
                      GXUtil.WriteLogRaw("Old: ",Z799ParSignaturePort);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A799ParSignaturePort[0]);
                   }
                   if ( Z801ParSignatureSeguridad != T000A6_A801ParSignatureSeguridad[0] )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureSeguridad");
                      GXUtil.WriteLogRaw("Old: ",Z801ParSignatureSeguridad);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A801ParSignatureSeguridad[0]);
                   }
                   if ( StringUtil.StrCmp(Z148ParSignatureUserName, T000A6_A148ParSignatureUserName[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureUserName");
                      GXUtil.WriteLogRaw("Old: ",Z148ParSignatureUserName);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A148ParSignatureUserName[0]);
                   }
                   if ( StringUtil.StrCmp(Z804ParSignatureWSUser, T000A6_A804ParSignatureWSUser[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureWSUser");
                      GXUtil.WriteLogRaw("Old: ",Z804ParSignatureWSUser);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A804ParSignatureWSUser[0]);
                   }
                   if ( StringUtil.StrCmp(Z803ParSignatureWSClave, T000A6_A803ParSignatureWSClave[0]) != 0 )
                   {
                      // ParSignatureWSClave is likewise logged by name only, without its values.
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureWSClave");
                   }
                   if ( StringUtil.StrCmp(Z800ParSignatureRuta, T000A6_A800ParSignatureRuta[0]) != 0 )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureRuta");
                      GXUtil.WriteLogRaw("Old: ",Z800ParSignatureRuta);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A800ParSignatureRuta[0]);
                   }
                   if ( Z805ParSignatureSegundos != T000A6_A805ParSignatureSegundos[0] )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParSignatureSegundos");
                      GXUtil.WriteLogRaw("Old: ",Z805ParSignatureSegundos);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A805ParSignatureSegundos[0]);
                   }
                   // ParRUTBoletas is the last column checked and belongs to the inline final
                   // group. A change to it alone still reaches this block even when Gx_longc is
                   // false.
                   if ( Z9ParRUTBoletas != T000A6_A9ParRUTBoletas[0] )
                   {
                      GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParRUTBoletas");
                      GXUtil.WriteLogRaw("Old: ",Z9ParRUTBoletas);
                      GXUtil.WriteLogRaw("Current: ",T000A6_A9ParRUTBoletas[0]);
                   }
                   // The changed-record message is added once, after all logging, however many
                   // columns differed. The GXM_waschg key and RecordWasChanged tag distinguish it
                   // from the RecordIsLocked message above.
                   GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPParametros"}), "RecordWasChanged", 1, "");
                   // As in the lock case, AnyError is only raised here and never cleared. Gx_longc
                   // is left set after this branch and is cleared again at the start of the next
                   // check that passes the lock test.
                   AnyError = 1;
                }
             }
          }
       }
    }
}
