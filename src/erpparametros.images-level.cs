/*
 * Stores and loads the rows of two nested levels of the erpparametros transaction and locks the
 * header controls. The 0A11 method turns off every header-level control and sends each change to
 * the client. The 0A30 methods handle image rows keyed by country, code and image id, and the 0A27
 * methods handle line rows keyed by country, code and line. All of them share state with the rest
 * of the class: current values in A fields, snapshots in Z fields, null flags in n fields, the
 * found flags RcdFound30 and RcdFound27, Gx_mode and AnyError. Each write step runs only while
 * AnyError is 0, and pr_default cursors are addressed by index and closed after use.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class erpparametros : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets each header control's enabled value to 0 (false for Parhtmllogin) and then pushes it
      /// to the client with AssignProp. Each field is written before its AssignProp call because
      /// the value sent is read back from that field; LTrimStr turns 0 into the text "0".
      /// </summary>
      protected void DisableAttributes0A11( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtParCodigo_Enabled = 0;
         AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         edtParDescripcion_Enabled = 0;
         AssignProp("", false, edtParDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDescripcion_Enabled), 5, 0), true);
         // The dynamic list, check boxes and combo keep their enabled state on the control object
         // itself rather than in a separate _Enabled field, so the property is set and read there.
         dynParSistemaID.Enabled = 0;
         AssignProp("", false, dynParSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynParSistemaID.Enabled), 5, 0), true);
         edtParFTPPdfServer_Enabled = 0;
         AssignProp("", false, edtParFTPPdfServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfServer_Enabled), 5, 0), true);
         edtParRutaLectura_Enabled = 0;
         AssignProp("", false, edtParRutaLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaLectura_Enabled), 5, 0), true);
         edtParFTPPdfUser_Enabled = 0;
         AssignProp("", false, edtParFTPPdfUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfUser_Enabled), 5, 0), true);
         edtParFTPPdfPasswd_Enabled = 0;
         AssignProp("", false, edtParFTPPdfPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfPasswd_Enabled), 5, 0), true);
         edtParRutaProceso_Enabled = 0;
         AssignProp("", false, edtParRutaProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaProceso_Enabled), 5, 0), true);
         edtParRutaPDFLectura_Enabled = 0;
         AssignProp("", false, edtParRutaPDFLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFLectura_Enabled), 5, 0), true);
         edtParEmpCod_Enabled = 0;
         AssignProp("", false, edtParEmpCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParEmpCod_Enabled), 5, 0), true);
         edtParRUTsmsg_Enabled = 0;
         AssignProp("", false, edtParRUTsmsg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRUTsmsg_Enabled), 5, 0), true);
         edtParRutaPDFGraba_Enabled = 0;
         AssignProp("", false, edtParRutaPDFGraba_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFGraba_Enabled), 5, 0), true);
         chkParMantencion.Enabled = 0;
         AssignProp("", false, chkParMantencion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParMantencion.Enabled), 5, 0), true);
         cmbParWsSigna.Enabled = 0;
         AssignProp("", false, cmbParWsSigna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParWsSigna.Enabled), 5, 0), true);
         edtParVigFolios_Enabled = 0;
         AssignProp("", false, edtParVigFolios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParVigFolios_Enabled), 5, 0), true);
         edtParRutaPDFURL_Enabled = 0;
         AssignProp("", false, edtParRutaPDFURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFURL_Enabled), 5, 0), true);
         edtParImpresora_Enabled = 0;
         AssignProp("", false, edtParImpresora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParImpresora_Enabled), 5, 0), true);
         edtParSignatureSegundos_Enabled = 0;
         AssignProp("", false, edtParSignatureSegundos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignatureSegundos_Enabled), 5, 0), true);
         edtParFTPServer_Enabled = 0;
         AssignProp("", false, edtParFTPServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPServer_Enabled), 5, 0), true);
         edtParRutaExcel_Enabled = 0;
         AssignProp("", false, edtParRutaExcel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaExcel_Enabled), 5, 0), true);
         edtParFTPUser_Enabled = 0;
         AssignProp("", false, edtParFTPUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPUser_Enabled), 5, 0), true);
         edtParFTPPasswd_Enabled = 0;
         AssignProp("", false, edtParFTPPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPasswd_Enabled), 5, 0), true);
         edtParRutaLinkExcel_Enabled = 0;
         AssignProp("", false, edtParRutaLinkExcel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaLinkExcel_Enabled), 5, 0), true);
         edtParFTPRuta_Enabled = 0;
         AssignProp("", false, edtParFTPRuta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRuta_Enabled), 5, 0), true);
         edtParFTPRutaOrigen_Enabled = 0;
         AssignProp("", false, edtParFTPRutaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRutaOrigen_Enabled), 5, 0), true);
         edtParImagenMenu_Enabled = 0;
         AssignProp("", false, edtParImagenMenu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParImagenMenu_Enabled), 5, 0), true);
         edtParFTPRutaDestino_Enabled = 0;
         AssignProp("", false, edtParFTPRutaDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRutaDestino_Enabled), 5, 0), true);
         edtParSignatureBase_Enabled = 0;
         AssignProp("", false, edtParSignatureBase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignatureBase_Enabled), 5, 0), true);
         edtParSignatureWSUser_Enabled = 0;
         AssignProp("", false, edtParSignatureWSUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignatureWSUser_Enabled), 5, 0), true);
         edtParSignatureServer_Enabled = 0;
         AssignProp("", false, edtParSignatureServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignatureServer_Enabled), 5, 0), true);
         edtParSignatureWSClave_Enabled = 0;
         AssignProp("", false, edtParSignatureWSClave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignatureWSClave_Enabled), 5, 0), true);
         edtParSignaturePort_Enabled = 0;
         AssignProp("", false, edtParSignaturePort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignaturePort_Enabled), 5, 0), true);
         chkParSignatureSeguridad.Enabled = 0;
         AssignProp("", false, chkParSignatureSeguridad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParSignatureSeguridad.Enabled), 5, 0), true);
         edtParSignatureRuta_Enabled = 0;
         AssignProp("", false, edtParSignatureRuta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignatureRuta_Enabled), 5, 0), true);
         edtParSignatureUserName_Enabled = 0;
         AssignProp("", false, edtParSignatureUserName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignatureUserName_Enabled), 5, 0), true);
         edtParSignaturePassword_Enabled = 0;
         AssignProp("", false, edtParSignaturePassword_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignaturePassword_Enabled), 5, 0), true);
         edtParSignatureSuscriber_Enabled = 0;
         AssignProp("", false, edtParSignatureSuscriber_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSignatureSuscriber_Enabled), 5, 0), true);
         // Parhtmllogin holds a boolean enabled flag, so its value is sent through BoolToStr
         // instead of LTrimStr.
         Parhtmllogin_Enabled = false;
         AssignProp("", false, Parhtmllogin_Internalname, "Enabled", StringUtil.BoolToStr( Parhtmllogin_Enabled), true);
      }

      /// <summary>
      /// Keeps the Z snapshot for an image row in step with its A values, with GX_JID choosing the
      /// action. For 20 or 0 both branches are empty, so nothing changes. For -20 the current key
      /// and data values are copied into Z.
      /// </summary>
      protected void ZM0A30( short GX_JID )
      {
         if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
         {
            if ( IsIns( )  )
            {
            }
            else
            {
            }
         }
         // Load0A30 calls this with -20 right after filling the A fields from the database, so Z
         // ends up holding the values as read.
         if ( GX_JID == -20 )
         {
            Z1tbCountry = A1tbCountry;
            Z2ParCodigo = A2ParCodigo;
            Z370ParImgId = A370ParImgId;
            Z371ParImgLogin = A371ParImgLogin;
            Z369ParImgExt = A369ParImgExt;
            Z372ParImName = A372ParImName;
         }
      }

      protected void standaloneNotModal0A30( )
      {
      }

      /// <summary>
      /// The image id is editable only in insert mode, so the key of an existing row cannot be
      /// edited. For example, Gx_mode "UPD" or "DSP" gives 0 and "INS" gives 1.
      /// </summary>
      protected void standaloneModal0A30( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtParImgId_Enabled = 0;
         }
         else
         {
            edtParImgId_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one image row by its full key through cursor 16. Status 101 is treated as no row. On
      /// a hit it fills the extension, name and image with their null flags and then takes the Z
      /// snapshot. On a miss RcdFound30 is left unchanged, so the caller's value stands. The cursor
      /// is closed on both paths before OnLoadActions0A30 runs.
      /// </summary>
      protected void Load0A30( )
      {
         /* Using cursor T000A18 */
         pr_default.execute(16, new Object[] {A1tbCountry, A2ParCodigo, A370ParImgId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound30 = 1;
            A369ParImgExt = T000A18_A369ParImgExt[0];
            n369ParImgExt = T000A18_n369ParImgExt[0];
            // The upload control's Filetype and Filename are fed from the stored extension and
            // name. Insert0A30 and Update0A30 copy them back the other way before writing.
            edtParImgLogin_Filetype = A369ParImgExt;
            A372ParImName = T000A18_A372ParImName[0];
            n372ParImName = T000A18_n372ParImName[0];
            edtParImgLogin_Filename = A372ParImName;
            A371ParImgLogin = T000A18_A371ParImgLogin[0];
            n371ParImgLogin = T000A18_n371ParImgLogin[0];
            ZM0A30( -20) ;
         }
         pr_default.close(16);
         OnLoadActions0A30( ) ;
      }

      protected void OnLoadActions0A30( )
      {
      }

      /// <summary>
      /// Does no column checks: it clears the dirty flag, sets Gx_BScreen to 1 and sends it to the
      /// client, then reapplies the rule that the key can be edited only in insert mode.
      /// </summary>
      protected void CheckExtendedTable0A30( )
      {
         nIsDirty_30 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0A30( ) ;
      }

      protected void CloseExtendedTableCursors0A30( )
      {
      }

      protected void enableDisable0A30( )
      {
      }

      /// <summary>
      /// Only checks whether the row exists, through cursor 17. It sets RcdFound30 to 1 or 0 and
      /// loads no columns.
      /// </summary>
      protected void GetKey0A30( )
      {
         /* Using cursor T000A19 */
         pr_default.execute(17, new Object[] {A1tbCountry, A2ParCodigo, A370ParImgId});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound30 = 1;
         }
         else
         {
            RcdFound30 = 0;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Reads the image row by key through cursor 3. A hit needs both a status other than 101 and
      /// a returned country equal to A1tbCountry. On a hit the columns are copied and the Z key is
      /// set. Gx_mode is then saved in sMode30, switched to "DSP" for Load0A30 (which reads the row
      /// again and takes the Z snapshot), and restored; each mode change is sent to the client.
      /// </summary>
      protected void getByPrimaryKey0A30( )
      {
         /* Using cursor T000A5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2ParCodigo, A370ParImgId});
         if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T000A5_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            ZM0A30( 20) ;
            RcdFound30 = 1;
            InitializeNonKey0A30( ) ;
            A370ParImgId = T000A5_A370ParImgId[0];
            A369ParImgExt = T000A5_A369ParImgExt[0];
            n369ParImgExt = T000A5_n369ParImgExt[0];
            edtParImgLogin_Filetype = A369ParImgExt;
            A372ParImName = T000A5_A372ParImName[0];
            n372ParImName = T000A5_n372ParImName[0];
            edtParImgLogin_Filename = A372ParImName;
            A371ParImgLogin = T000A5_A371ParImgLogin[0];
            n371ParImgLogin = T000A5_n371ParImgLogin[0];
            Z1tbCountry = A1tbCountry;
            Z2ParCodigo = A2ParCodigo;
            Z370ParImgId = A370ParImgId;
            sMode30 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0A30( ) ;
            Gx_mode = sMode30;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound30 = 0;
            InitializeNonKey0A30( ) ;
            sMode30 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // On a miss the key rule runs while the mode is "DSP", so edtParImgId_Enabled becomes
            // 0 and stays 0 after the saved mode is restored.
            standaloneModal0A30( ) ;
            Gx_mode = sMode30;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the image fields are locked. Cursor 3 stays open until the
         // end of the method.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0A30( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise cursor 2 reads the row by key. Status 103 is reported as
      /// a locked record and 101 as a changed record (the row is no longer found), and either sets
      /// AnyError. Cursor 2 is not closed here; EndLevel0A30 closes it when the mode is not insert,
      /// so that method must run afterwards.
      /// </summary>
      protected void CheckOptimisticConcurrency0A30( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000A4 */
            pr_default.execute(2, new Object[] {A1tbCountry, A2ParCodigo, A370ParImgId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosImagen"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPParametrosImagen"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Runs the validate, extended check, snapshot, concurrency and confirm steps, checking
      /// AnyError after each one, then runs the insert. EndLevel0A30 runs whenever the extended
      /// check passed, and CloseExtendedTableCursors0A30 always runs.
      /// </summary>
      protected void Insert0A30( )
      {
         BeforeValidate0A30( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A30( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0A30( 0) ;
            CheckOptimisticConcurrency0A30( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0A30( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0A30( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A20 */
                     A369ParImgExt = edtParImgLogin_Filetype;
                     n369ParImgExt = false;
                     A372ParImName = edtParImgLogin_Filename;
                     n372ParImName = false;
                     // The key values come first and then null-flag/value pairs for the image,
                     // extension and name. SetUpdated marks the ERPParametrosImagen table as
                     // changed for the smart cache.
                     pr_default.execute(18, new Object[] {A1tbCountry, A2ParCodigo, A370ParImgId, n371ParImgLogin, A371ParImgLogin, n369ParImgExt, A369ParImgExt, n372ParImName, A372ParImName});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosImagen");
                     // The status is read after the cursor is closed. A value of 1 is reported as
                     // a duplicate primary key and sets AnyError.
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               Load0A30( ) ;
            }
            EndLevel0A30( ) ;
         }
         CloseExtendedTableCursors0A30( ) ;
      }

      /// <summary>
      /// Writes only when nIsMod_30 or nIsDirty_30 is non-zero. CheckExtendedTable0A30 clears
      /// nIsDirty_30 when it runs, so after a clean check only nIsMod_30 decides whether the row is
      /// written.
      /// </summary>
      protected void Update0A30( )
      {
         BeforeValidate0A30( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A30( ) ;
         }
         if ( ( nIsMod_30 != 0 ) || ( nIsDirty_30 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0A30( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0A30( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0A30( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000A21 */
                        A369ParImgExt = edtParImgLogin_Filetype;
                        n369ParImgExt = false;
                        A372ParImName = edtParImgLogin_Filename;
                        n372ParImName = false;
                        // Null-flag/value pairs come first and the three key values come last, the
                        // reverse of the insert order.
                        pr_default.execute(19, new Object[] {n369ParImgExt, A369ParImgExt, n372ParImName, A372ParImName, A1tbCountry, A2ParCodigo, A370ParImgId});
                        pr_default.close(19);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosImagen");
                        // Status 103 from the update is reported as a locked record.
                        // DeferredUpdate0A30 still gets called but does nothing once AnyError is
                        // set.
                        if ( (pr_default.getStatus(19) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosImagen"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0A30( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a clean write the row is read again by key, so the A fields
                              // and the upload control show what was stored.
                              getByPrimaryKey0A30( ) ;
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
               EndLevel0A30( ) ;
            }
         }
         CloseExtendedTableCursors0A30( ) ;
      }

      /// <summary>
      /// Writes only the image column and its null flag, by the full key, through cursor 20, and
      /// only when no earlier step set AnyError. It then marks the table changed for the smart
      /// cache.
      /// </summary>
      protected void DeferredUpdate0A30( )
      {
         if ( AnyError == 0 )
         {
            /* Using cursor T000A22 */
            pr_default.execute(20, new Object[] {n371ParImgLogin, A371ParImgLogin, A1tbCountry, A2ParCodigo, A370ParImgId});
            pr_default.close(20);
            dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosImagen");
         }
      }

      /// <summary>
      /// Forces delete mode and skips the extended check. The concurrency check leaves cursor 2
      /// open, OnDeleteControls0A30 reapplies the key rule (which locks the image id in "DLT"), and
      /// cursor 21 then deletes the row by key.
      /// </summary>
      protected void Delete0A30( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0A30( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0A30( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0A30( ) ;
            AfterConfirm0A30( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0A30( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000A23 */
                  pr_default.execute(21, new Object[] {A1tbCountry, A2ParCodigo, A370ParImgId});
                  pr_default.close(21);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosImagen");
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
         // Gx_mode is saved and set to "DLT" around EndLevel0A30, so EndLevel0A30 does not see
         // insert mode and closes cursor 2. The saved mode is then restored.
         sMode30 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0A30( ) ;
         Gx_mode = sMode30;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0A30( )
      {
         standaloneModal0A30( ) ;
      }

      /// <summary>
      /// Closes cursor 2, which CheckOptimisticConcurrency0A30 left open in non-insert modes. When
      /// AnyError is set it clears context.wjLoc and sets context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel0A30( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a walk over the image rows of one parent: cursor 22 filters by country and code,
      /// and only the image id of the first row is read. The cursor stays open for ScanNext0A30
      /// until ScanEnd0A30 closes it. For example, with two image rows the calls are ScanStart
      /// (found 1, first id), ScanNext (found 1, second id), then ScanNext (found 0).
      /// </summary>
      public void ScanStart0A30( )
      {
         /* Using cursor T000A24 */
         pr_default.execute(22, new Object[] {A1tbCountry, A2ParCodigo});
         RcdFound30 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound30 = 1;
            A370ParImgId = T000A24_A370ParImgId[0];
         }
      }

      protected void ScanNext0A30( )
      {
         // RcdFound30 is reset before each read, so a status of 101 ends the walk with 0 and
         // leaves A370ParImgId at its last value.
         pr_default.readNext(22);
         RcdFound30 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound30 = 1;
            A370ParImgId = T000A24_A370ParImgId[0];
         }
      }

      protected void ScanEnd0A30( )
      {
         pr_default.close(22);
      }

      /// <summary>
      /// AfterConfirm, BeforeInsert, BeforeUpdate, BeforeDelete, BeforeComplete and BeforeValidate
      /// are called between the AnyError checks of the write methods. Their bodies are empty, so
      /// they never set AnyError.
      /// </summary>
      protected void AfterConfirm0A30( )
      {
      }

      protected void BeforeInsert0A30( )
      {
      }

      protected void BeforeUpdate0A30( )
      {
      }

      protected void BeforeDelete0A30( )
      {
      }

      protected void BeforeComplete0A30( )
      {
      }

      protected void BeforeValidate0A30( )
      {
      }

      /// <summary>
      /// Only changes the enabled fields for the image id, image, name and extension. Unlike
      /// DisableAttributes0A11, it makes no AssignProp calls.
      /// </summary>
      protected void DisableAttributes0A30( )
      {
         edtParImgId_Enabled = 0;
         edtParImgLogin_Enabled = 0;
         edtParImName_Enabled = 0;
         edtParImgExt_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes0A30( )
      {
      }

      /// <summary>
      /// Fills the Z snapshot for a line row, with GX_JID choosing the source. For 21 or 0 outside
      /// insert mode it reads the name, extension and method from the cursor-1 buffers, and in
      /// insert mode it reads them from the current A values. For -21 every A value, key included,
      /// is copied into Z.
      /// </summary>
      protected void ZM0A27( short GX_JID )
      {
         if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( )  )
            {
               // These T000A3 buffers are filled by cursor 1 in getByPrimaryKey0A27, which calls
               // this method before it overwrites the A fields, so Z gets the values as read from
               // the database.
               Z187ParNombreArchivo = T000A3_A187ParNombreArchivo[0];
               Z189ParExtensionArchivo = T000A3_A189ParExtensionArchivo[0];
               Z190ParMetodo = T000A3_A190ParMetodo[0];
            }
            else
            {
               Z187ParNombreArchivo = A187ParNombreArchivo;
               Z189ParExtensionArchivo = A189ParExtensionArchivo;
               Z190ParMetodo = A190ParMetodo;
            }
         }
         if ( GX_JID == -21 )
         {
            Z1tbCountry = A1tbCountry;
            Z2ParCodigo = A2ParCodigo;
            Z188ParLinea = A188ParLinea;
            Z187ParNombreArchivo = A187ParNombreArchivo;
            Z189ParExtensionArchivo = A189ParExtensionArchivo;
            Z190ParMetodo = A190ParMetodo;
         }
      }

      protected void standaloneNotModal0A27( )
      {
      }

      /// <summary>
      /// The line number is editable only in insert mode, in the same way as the image id on the
      /// image level.
      /// </summary>
      protected void standaloneModal0A27( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtParLinea_Enabled = 0;
         }
         else
         {
            edtParLinea_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads one line row by key through cursor 23 and fills the name, extension and method with
      /// their null flags. On a hit it takes the Z snapshot; on a miss RcdFound27 is left
      /// unchanged. The cursor is closed on both paths before OnLoadActions0A27 runs.
      /// </summary>
      protected void Load0A27( )
      {
         /* Using cursor T000A25 */
         pr_default.execute(23, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound27 = 1;
            A187ParNombreArchivo = T000A25_A187ParNombreArchivo[0];
            n187ParNombreArchivo = T000A25_n187ParNombreArchivo[0];
            A189ParExtensionArchivo = T000A25_A189ParExtensionArchivo[0];
            n189ParExtensionArchivo = T000A25_n189ParExtensionArchivo[0];
            A190ParMetodo = T000A25_A190ParMetodo[0];
            n190ParMetodo = T000A25_n190ParMetodo[0];
            ZM0A27( -21) ;
         }
         pr_default.close(23);
         OnLoadActions0A27( ) ;
      }

      protected void OnLoadActions0A27( )
      {
      }

      /// <summary>
      /// Like the image level, this clears the dirty flag, sends Gx_BScreen as 1 to the client and
      /// reapplies the line-number rule, without checking any columns.
      /// </summary>
      protected void CheckExtendedTable0A27( )
      {
         nIsDirty_27 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0A27( ) ;
      }

      protected void CloseExtendedTableCursors0A27( )
      {
      }

      protected void enableDisable0A27( )
      {
      }

      /// <summary>
      /// Checks only whether the line row exists, through cursor 24, and sets RcdFound27 to 1 or 0
      /// without loading columns.
      /// </summary>
      protected void GetKey0A27( )
      {
         /* Using cursor T000A26 */
         pr_default.execute(24, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound27 = 1;
         }
         else
         {
            RcdFound27 = 0;
         }
         pr_default.close(24);
      }

      /// <summary>
      /// Reads the line row through cursor 1. A hit needs both a status other than 101 and a
      /// matching country. ZM0A27(21) runs before the A fields are overwritten, so outside insert
      /// mode the Z values come straight from the cursor buffers. Gx_mode is held at "DSP" while
      /// Load0A27 reads the row again, and the saved mode is restored afterwards.
      /// </summary>
      protected void getByPrimaryKey0A27( )
      {
         /* Using cursor T000A3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2ParCodigo, A188ParLinea});
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000A3_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            ZM0A27( 21) ;
            RcdFound27 = 1;
            InitializeNonKey0A27( ) ;
            A188ParLinea = T000A3_A188ParLinea[0];
            A187ParNombreArchivo = T000A3_A187ParNombreArchivo[0];
            n187ParNombreArchivo = T000A3_n187ParNombreArchivo[0];
            A189ParExtensionArchivo = T000A3_A189ParExtensionArchivo[0];
            n189ParExtensionArchivo = T000A3_n189ParExtensionArchivo[0];
            A190ParMetodo = T000A3_A190ParMetodo[0];
            n190ParMetodo = T000A3_n190ParMetodo[0];
            Z1tbCountry = A1tbCountry;
            Z2ParCodigo = A2ParCodigo;
            Z188ParLinea = A188ParLinea;
            sMode27 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0A27( ) ;
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound27 = 0;
            InitializeNonKey0A27( ) ;
            sMode27 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // On a miss the key rule runs in "DSP", so the line number is locked even after the
            // saved mode is restored. Cursor 1 is closed last.
            standaloneModal0A27( ) ;
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0A27( ) ;
         }
         pr_default.close(1);
      }
   }
}
