/*
 * Loads, checks and saves one user record, keyed by country and user code, for a web form with
 * insert, update, delete and display modes. Each request enters at standaloneStartup. First
 * standaloneStartupServer either reads the posted fields, the Z snapshot and the hidden-field
 * hashes, or, on a plain request, loads the record that the URL names. Then Process sends the
 * ENTER, DELETE or CANCEL event to btn_enter or btn_delete. Inserts and updates pass through
 * CheckExtendedTable0C15, then CheckOptimisticConcurrency0C15, and end in EndLevel0C15, which
 * commits or rolls back according to AnyError. The A fields hold current values, the n fields
 * their null flags and the Z fields the snapshot; AnyError, RcdFound15, Gx_mode and Gx_BScreen are
 * shared state that most methods read and set.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class erpusuario : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Copies values into the Z snapshot according to the code passed: getByPrimaryKey passes 10,
      /// Insert0C15 passes 0 and Load0C15 passes -10. Any other code leaves the snapshot unchanged.
      /// The snapshot is what CheckOptimisticConcurrency0C15 compares with the stored row, and what
      /// btn_enter and btn_delete compare the key against.
      /// </summary>
      protected void ZM0C15( short GX_JID )
      {
         // Codes 10 and 0 snapshot the non-key values into the Z fields. Outside insert they come
         // from the T000C3 row buffer; on insert they come from the current values.
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            // For codes 10 and 0 the key parts are not copied here; getByPrimaryKey sets
            // Z1tbCountry and Z71UsrCod itself after it reads the row.
            if ( ! IsIns( )  )
            {
               Z72UsrName = T000C3_A72UsrName[0];
               Z73UsrEMail = T000C3_A73UsrEMail[0];
               Z77UsrEst = T000C3_A77UsrEst[0];
               Z192UsrXPss = T000C3_A192UsrXPss[0];
               Z193UsrxClave = T000C3_A193UsrxClave[0];
               Z79UsrPerfil = T000C3_A79UsrPerfil[0];
               Z204UsrFono = T000C3_A204UsrFono[0];
               Z364UsrGDAbiertas = T000C3_A364UsrGDAbiertas[0];
               Z376UsrFechaUltAcceso = T000C3_A376UsrFechaUltAcceso[0];
               Z375UsrFechaActAcceso = T000C3_A375UsrFechaActAcceso[0];
               Z827UsrTipoNC = T000C3_A827UsrTipoNC[0];
               Z317UsrUserCoreCodigo = T000C3_A317UsrUserCoreCodigo[0];
            }
            else
            {
               // Insert0C15 calls CheckOptimisticConcurrency0C15 right after this, and that check
               // does nothing in insert mode, so on insert this snapshot is not compared with the
               // database.
               Z72UsrName = A72UsrName;
               Z73UsrEMail = A73UsrEMail;
               Z77UsrEst = A77UsrEst;
               Z192UsrXPss = A192UsrXPss;
               Z193UsrxClave = A193UsrxClave;
               Z79UsrPerfil = A79UsrPerfil;
               Z204UsrFono = A204UsrFono;
               Z364UsrGDAbiertas = A364UsrGDAbiertas;
               Z376UsrFechaUltAcceso = A376UsrFechaUltAcceso;
               Z375UsrFechaActAcceso = A375UsrFechaActAcceso;
               Z827UsrTipoNC = A827UsrTipoNC;
               Z317UsrUserCoreCodigo = A317UsrUserCoreCodigo;
            }
         }
         // Code -10 runs after Load0C15 and also copies both key parts, country and code.
         if ( GX_JID == -10 )
         {
            // Unlike codes 10 and 0, this branch reads the A fields in every mode, because
            // Load0C15 has just filled them from the T000C6 buffers.
            Z71UsrCod = A71UsrCod;
            Z72UsrName = A72UsrName;
            Z73UsrEMail = A73UsrEMail;
            Z77UsrEst = A77UsrEst;
            Z192UsrXPss = A192UsrXPss;
            Z193UsrxClave = A193UsrxClave;
            Z79UsrPerfil = A79UsrPerfil;
            Z204UsrFono = A204UsrFono;
            Z364UsrGDAbiertas = A364UsrGDAbiertas;
            Z376UsrFechaUltAcceso = A376UsrFechaUltAcceso;
            Z375UsrFechaActAcceso = A375UsrFechaActAcceso;
            Z827UsrTipoNC = A827UsrTipoNC;
            Z1tbCountry = A1tbCountry;
            Z317UsrUserCoreCodigo = A317UsrUserCoreCodigo;
         }
      }

      /// <summary>
      /// Holds the settings that do not depend on the mode. It runs in both branches of
      /// standaloneStartupServer and twice in AfterTrn, each time before standaloneModal.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Resets Gx_BScreen to 0 so the insert defaults in standaloneModal can apply, and keeps
         // the delete button disabled.
         Gx_BScreen = 0;
         // Str with length 1 and no decimals sends the flag as one character, so 0 goes out as
         // "0".
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Applies the settings that depend on Gx_mode: which key fields can be edited, whether
      /// confirm is enabled, where the key comes from outside insert mode, and the insert defaults.
      /// It is called from startup, CheckExtendedTable0C15, the not-found path of getByPrimaryKey,
      /// OnDeleteControls0C15 and AfterTrn, so it runs several times in one request and only
      /// assigns values.
      /// </summary>
      protected void standaloneModal( )
      {
         // Country and user code form the record key, so they can be edited only on insert.
         if ( IsIns( )  )
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( IsIns( )  )
         {
            edtUsrCod_Enabled = 1;
            AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
         }
         else
         {
            edtUsrCod_Enabled = 0;
            AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
         }
         if ( ! ( IsIns( ) ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( ! ( IsIns( ) ) )
         {
            edtUsrCod_Enabled = 0;
            AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
         }
         // Display mode disables the confirm button.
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
         if ( ! ( IsIns( ) ) )
         {
            // Outside insert mode the key comes from AV8usrcod and AV10tbCountry, not from the
            // form.
            A71UsrCod = AV8usrcod;
            // Marks the code as non-null; every cursor call in this class passes this flag next to
            // A71UsrCod.
            n71UsrCod = false;
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
         }
         if ( ! ( IsIns( ) ) )
         {
            // The country has no null flag in this class, so it is assigned on its own.
            A1tbCountry = AV10tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            // The "CL" default applies only on insert, with a blank country and Gx_BScreen at 0.
            // CheckExtendedTable0C15 sets Gx_BScreen to 1 before calling here, so validation never
            // overwrites a country the user cleared.
            if ( IsIns( )  && ( StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "") == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A1tbCountry = "CL";
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
            }
         }
         // On insert, a zero status is marked non-null so it is stored as 0 rather than null. The
         // credit-note type below follows the same rule.
         if ( IsIns( )  && (0==A77UsrEst) && ( Gx_BScreen == 0 ) )
         {
            A77UsrEst = 0;
            n77UsrEst = false;
            AssignAttri("", false, "A77UsrEst", StringUtil.Str( (decimal)(A77UsrEst), 1, 0));
         }
         if ( IsIns( )  && (0==A827UsrTipoNC) && ( Gx_BScreen == 0 ) )
         {
            A827UsrTipoNC = 0;
            n827UsrTipoNC = false;
            AssignAttri("", false, "A827UsrTipoNC", StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0));
         }
      }

      /// <summary>
      /// Reads the row for the current country and code with cursor 3 (T000C6) and copies each
      /// non-key column and its null flag into the A and n fields. When no row comes back, the
      /// fields and RcdFound15 keep whatever values they had. The cursor is closed on both paths
      /// before OnLoadActions0C15 runs.
      /// </summary>
      protected void Load0C15( )
      {
         /* Using cursor T000C6 */
         pr_default.execute(3, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         // In these cursors, status 101 means no row was returned.
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Only set on a hit; on a miss RcdFound15 keeps the value the caller gave it.
            RcdFound15 = 1;
            A72UsrName = T000C6_A72UsrName[0];
            n72UsrName = T000C6_n72UsrName[0];
            AssignAttri("", false, "A72UsrName", A72UsrName);
            A73UsrEMail = T000C6_A73UsrEMail[0];
            n73UsrEMail = T000C6_n73UsrEMail[0];
            AssignAttri("", false, "A73UsrEMail", A73UsrEMail);
            A77UsrEst = T000C6_A77UsrEst[0];
            n77UsrEst = T000C6_n77UsrEst[0];
            AssignAttri("", false, "A77UsrEst", StringUtil.Str( (decimal)(A77UsrEst), 1, 0));
            // The two hidden values 192 and 193 and the two dates are loaded without an
            // AssignAttri call, unlike the visible fields.
            A192UsrXPss = T000C6_A192UsrXPss[0];
            n192UsrXPss = T000C6_n192UsrXPss[0];
            A193UsrxClave = T000C6_A193UsrxClave[0];
            n193UsrxClave = T000C6_n193UsrxClave[0];
            A79UsrPerfil = T000C6_A79UsrPerfil[0];
            n79UsrPerfil = T000C6_n79UsrPerfil[0];
            AssignAttri("", false, "A79UsrPerfil", StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0));
            A204UsrFono = T000C6_A204UsrFono[0];
            n204UsrFono = T000C6_n204UsrFono[0];
            AssignAttri("", false, "A204UsrFono", A204UsrFono);
            A364UsrGDAbiertas = T000C6_A364UsrGDAbiertas[0];
            n364UsrGDAbiertas = T000C6_n364UsrGDAbiertas[0];
            AssignAttri("", false, "A364UsrGDAbiertas", StringUtil.LTrimStr( (decimal)(A364UsrGDAbiertas), 2, 0));
            A376UsrFechaUltAcceso = T000C6_A376UsrFechaUltAcceso[0];
            n376UsrFechaUltAcceso = T000C6_n376UsrFechaUltAcceso[0];
            A375UsrFechaActAcceso = T000C6_A375UsrFechaActAcceso[0];
            n375UsrFechaActAcceso = T000C6_n375UsrFechaActAcceso[0];
            A827UsrTipoNC = T000C6_A827UsrTipoNC[0];
            n827UsrTipoNC = T000C6_n827UsrTipoNC[0];
            AssignAttri("", false, "A827UsrTipoNC", StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0));
            A317UsrUserCoreCodigo = T000C6_A317UsrUserCoreCodigo[0];
            n317UsrUserCoreCodigo = T000C6_n317UsrUserCoreCodigo[0];
            AssignAttri("", false, "A317UsrUserCoreCodigo", A317UsrUserCoreCodigo);
            // The snapshot is taken after loading, so the key checks in btn_enter and btn_delete
            // compare against the stored row.
            ZM0C15( -10) ;
         }
         pr_default.close(3);
         OnLoadActions0C15( ) ;
      }

      /// <summary>
      /// Has no actions, but Load0C15 still calls it after every read.
      /// </summary>
      protected void OnLoadActions0C15( )
      {
      }

      /// <summary>
      /// Checks the current values before an insert or update. The country must exist (cursor 2).
      /// The core user must exist for that country unless either of the two is blank (usercore
      /// cursor 0). The code must not be blank. Each failure adds a message and sets AnyError to 1,
      /// but the checks go on, so one pass reports every problem found.
      /// </summary>
      protected void CheckExtendedTable0C15( )
      {
         nIsDirty_15 = 0;
         // Gx_BScreen must be 1 before standaloneModal runs, or the insert defaults for country,
         // status and credit-note type would be applied again during validation.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         pr_default.execute(2, new Object[] {A1tbCountry});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            // Focus moves to the country field, where the failing value was entered.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         // The core code's null flag goes with its value; standaloneStartupServer sets the flag to
         // true for a blank core code.
         pr_usercore.execute(0, new Object[] {A1tbCountry, n317UsrUserCoreCodigo, A317UsrUserCoreCodigo});
         if ( (pr_usercore.getStatus(0) == 101) )
         {
            // A missing core user is an error only when both country and core code are non-blank,
            // so an empty core code passes.
            if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "")==0) || (StringUtil.StrCmp(StringUtil.RTrim( A317UsrUserCoreCodigo), "")==0) ) )
            {
               GX_msglist.addItem("No existe 'User Core'.", "ForeignKeyNotFound", 1, "USRUSERCORECODIGO");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_usercore.close(0);
         // A Code/Rut is required, and one made only of spaces counts as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A71UsrCod)) )
         {
            GX_msglist.addItem("Debe Ingresar Codigo/Rut", 1, "USRCOD");
            AnyError = 1;
            GX_FocusControl = edtUsrCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Insert0C15 and Update0C15 call this on every path, including when validation stopped them
      /// early.
      /// </summary>
      protected void CloseExtendedTableCursors0C15( )
      {
         // Closes the lookup cursors used by CheckExtendedTable0C15.
         pr_default.close(2);
         pr_usercore.close(0);
      }

      /// <summary>
      /// Has no rules; standaloneStartup still calls it between disable_std_buttons and Process.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks one country on its own and writes a short reply through AddString instead of
      /// processing the whole form. The parameter A1tbCountry hides the field of the same name, so
      /// the lookup uses the value passed in, not the form's current country.
      /// </summary>
      protected void gxLoad_11( string A1tbCountry )
      {
         pr_default.execute(4, new Object[] {A1tbCountry});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is "[[]]" when the country exists and "[[],101]" when it does not; the
         // trailing 101 carries the not-found status.
         AddString( "[[")                            ;
         AddString( "]")                             ;
         // The status is read a second time here, so cursor 4 is closed only after the reply is
         // complete.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",")               ;
            AddString( "101")             ;
         }
         AddString( "]")                             ;
         pr_default.close(4);
      }

      /// <summary>
      /// Follows the same pattern as gxLoad_11 for a country and core-code pair, using usercore
      /// cursor 1. Both parameters hide the fields of the same names, but n317UsrUserCoreCodigo is
      /// still the field, as set when the form was read.
      /// </summary>
      protected void gxLoad_12( string A1tbCountry ,
                                string A317UsrUserCoreCodigo )
      {
         pr_usercore.execute(1, new Object[] {A1tbCountry, n317UsrUserCoreCodigo, A317UsrUserCoreCodigo});
         if ( (pr_usercore.getStatus(1) == 101) )
         {
            // A blank country or a blank core code raises no message, as in
            // CheckExtendedTable0C15, but the reply below still carries the 101 status whenever
            // the lookup found nothing.
            if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( A1tbCountry), "")==0) || (StringUtil.StrCmp(StringUtil.RTrim( A317UsrUserCoreCodigo), "")==0) ) )
            {
               GX_msglist.addItem("No existe 'User Core'.", "ForeignKeyNotFound", 1, "USRUSERCORECODIGO");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // Same reply shape as gxLoad_11, for the core-user lookup.
         AddString( "[[")                            ;
         AddString( "]")                             ;
         if ( (pr_usercore.getStatus(1) == 101) )
         {
            AddString( ",")               ;
            AddString( "101")             ;
         }
         AddString( "]")                             ;
         pr_usercore.close(1);
      }

      /// <summary>
      /// Sets only RcdFound15 and loads no field.
      /// </summary>
      protected void GetKey0C15( )
      {
         pr_default.execute(5, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound15 = 1;
         }
         else
         {
            RcdFound15 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the full row for the current key with cursor 1 (T000C3), takes the snapshot, copies
      /// the row into the A and n fields and sets RcdFound15. On a hit it also runs Load0C15 under
      /// DSP, which reads the row again with cursor 3 and takes the snapshot again with code -10.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000C3 */
         pr_default.execute(1, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // The snapshot is taken while the T000C3 buffers still hold the row just read.
            ZM0C15( 10) ;
            RcdFound15 = 1;
            A71UsrCod = T000C3_A71UsrCod[0];
            n71UsrCod = T000C3_n71UsrCod[0];
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
            A72UsrName = T000C3_A72UsrName[0];
            n72UsrName = T000C3_n72UsrName[0];
            AssignAttri("", false, "A72UsrName", A72UsrName);
            A73UsrEMail = T000C3_A73UsrEMail[0];
            n73UsrEMail = T000C3_n73UsrEMail[0];
            AssignAttri("", false, "A73UsrEMail", A73UsrEMail);
            A77UsrEst = T000C3_A77UsrEst[0];
            n77UsrEst = T000C3_n77UsrEst[0];
            AssignAttri("", false, "A77UsrEst", StringUtil.Str( (decimal)(A77UsrEst), 1, 0));
            A192UsrXPss = T000C3_A192UsrXPss[0];
            n192UsrXPss = T000C3_n192UsrXPss[0];
            A193UsrxClave = T000C3_A193UsrxClave[0];
            n193UsrxClave = T000C3_n193UsrxClave[0];
            A79UsrPerfil = T000C3_A79UsrPerfil[0];
            n79UsrPerfil = T000C3_n79UsrPerfil[0];
            AssignAttri("", false, "A79UsrPerfil", StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0));
            A204UsrFono = T000C3_A204UsrFono[0];
            n204UsrFono = T000C3_n204UsrFono[0];
            AssignAttri("", false, "A204UsrFono", A204UsrFono);
            A364UsrGDAbiertas = T000C3_A364UsrGDAbiertas[0];
            n364UsrGDAbiertas = T000C3_n364UsrGDAbiertas[0];
            AssignAttri("", false, "A364UsrGDAbiertas", StringUtil.LTrimStr( (decimal)(A364UsrGDAbiertas), 2, 0));
            A376UsrFechaUltAcceso = T000C3_A376UsrFechaUltAcceso[0];
            n376UsrFechaUltAcceso = T000C3_n376UsrFechaUltAcceso[0];
            A375UsrFechaActAcceso = T000C3_A375UsrFechaActAcceso[0];
            n375UsrFechaActAcceso = T000C3_n375UsrFechaActAcceso[0];
            A827UsrTipoNC = T000C3_A827UsrTipoNC[0];
            n827UsrTipoNC = T000C3_n827UsrTipoNC[0];
            AssignAttri("", false, "A827UsrTipoNC", StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0));
            A1tbCountry = T000C3_A1tbCountry[0];
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A317UsrUserCoreCodigo = T000C3_A317UsrUserCoreCodigo[0];
            n317UsrUserCoreCodigo = T000C3_n317UsrUserCoreCodigo[0];
            AssignAttri("", false, "A317UsrUserCoreCodigo", A317UsrUserCoreCodigo);
            // The Z key fields are set here, from the row just copied, because ZM0C15(10) did not
            // touch them.
            Z1tbCountry = A1tbCountry;
            Z71UsrCod = A71UsrCod;
            // sMode15 keeps the caller's mode across the switch to DSP; delete uses the same field
            // for the same purpose.
            sMode15 = Gx_mode;
            // Load0C15 runs in display mode, and the caller's mode is restored right after.
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0C15( ) ;
            // A load error drops the record: RcdFound15 goes back to 0 and the non-key fields are
            // cleared.
            if ( AnyError == 1 )
            {
               RcdFound15 = 0;
               InitializeNonKey0C15( ) ;
            }
            Gx_mode = sMode15;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no row, the non-key fields are cleared and the modal defaults are rerun in
            // display mode before the caller's mode is restored.
            RcdFound15 = 0;
            InitializeNonKey0C15( ) ;
            sMode15 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode15;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths; EndLevel0C15 closes it as well when a transaction
         // ends.
         pr_default.close(1);
      }

      /// <summary>
      /// Used by the viewer branch of standaloneStartupServer. GetKey0C15 sets RcdFound15 first,
      /// but getByPrimaryKey sets it again on both of its paths, so the final value comes from the
      /// full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0C15( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key to the nearest row after the current one in country-then-code order, using
      /// cursor 6 (T000C10). Only the two key fields and n71UsrCod change; no other column is read.
      /// </summary>
      protected void move_next( )
      {
         // Stays 0 when no later row exists, and the current key is then left unchanged.
         RcdFound15 = 0;
         /* Using cursor T000C10 */
         pr_default.execute(6, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips rows ordered before the current key, comparing country first and then code.
            // Only a row strictly after the key is taken, so an equal row leaves RcdFound15 at 0.
            // Example: at (CL, 100) with rows (CL, 100) and (CL, 200), the screen moves to (CL,
            // 200).
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000C10_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000C10_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C10_A71UsrCod[0], A71UsrCod) < 0 ) ) )
            {
               // readNext advances the cursor. The loop stops at the first row not ordered before
               // the key, or when the status becomes 101.
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000C10_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000C10_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C10_A71UsrCod[0], A71UsrCod) > 0 ) ) )
            {
               A1tbCountry = T000C10_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A71UsrCod = T000C10_A71UsrCod[0];
               n71UsrCod = T000C10_n71UsrCod[0];
               AssignAttri("", false, "A71UsrCod", A71UsrCod);
               RcdFound15 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Moves the key to the nearest row before the current one using cursor 7 (T000C11). Only the
      /// two key fields and n71UsrCod change.
      /// </summary>
      protected void move_previous( )
      {
         // Stays 0 when no earlier row exists.
         RcdFound15 = 0;
         /* Using cursor T000C11 */
         pr_default.execute(7, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Mirror of move_next: skips rows after the current key and takes only a row strictly
            // before it.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000C11_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000C11_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C11_A71UsrCod[0], A71UsrCod) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            // The first row the loop keeps decides the result. Example: at (CL, 200), a kept row
            // (CL, 100) is taken, while a kept row (CL, 200) fails this test and RcdFound15 stays
            // 0.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000C11_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000C11_A1tbCountry[0], A1tbCountry) == 0 ) && ( StringUtil.StrCmp(T000C11_A71UsrCod[0], A71UsrCod) < 0 ) ) )
            {
               A1tbCountry = T000C11_A1tbCountry[0];
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A71UsrCod = T000C11_A71UsrCod[0];
               n71UsrCod = T000C11_n71UsrCod[0];
               AssignAttri("", false, "A71UsrCod", A71UsrCod);
               RcdFound15 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Handles the confirm event. It picks insert, update or delete from Gx_mode, RcdFound15 and
      /// whether the key still matches the Z snapshot, then runs AfterTrn and sets nUserReturn when
      /// the save succeeded.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // Refreshes RcdFound15 from the database using the key now on the form, so the branches
         // below see whether that key exists at this moment.
         GetKey0C15( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0C15( ) ;
            // A failed insert clears the focus control.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound15 == 1 )
            {
               // On update or delete the key may not differ from the snapshot taken when the row
               // was read. The snapshot key is put back and the save is refused, so a changed key
               // can never send the write to another row.
               if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A71UsrCod, Z71UsrCod) != 0 )
               {
                  A1tbCountry = Z1tbCountry;
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A71UsrCod = Z71UsrCod;
                  n71UsrCod = false;
                  AssignAttri("", false, "A71UsrCod", A71UsrCod);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     // AfterTrn clears trnEnded and endTrnMsgTxt on this call, so the second
                     // AfterTrn call after the branches finds nothing left to show.
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Update0C15( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // The row was not found and the key differs from the snapshot, so the entry is
               // handled as a new record.
               if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A71UsrCod, Z71UsrCod) != 0 )
               {
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0C15( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row vanished after it was read. In update mode this is reported as
                  // deleted, not inserted again; in any other mode the entry is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0C15( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // On an insert, this call shows the message set by Insert0C15 and, in insert mode, clears
         // the form for the next user.
         AfterTrn( ) ;
         // The screen returns to its caller only after an insert, update or delete that raised no
         // error.
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the DELETE event. Unlike btn_enter it does not call GetKey0C15 first; a row that
      /// is already gone is caught inside delete, where the concurrency check treats status 101 as
      /// a change.
      /// </summary>
      protected void btn_delete( )
      {
         // Delete needs the key that was read earlier. A changed key is put back and the delete is
         // refused.
         if ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 || StringUtil.StrCmp(A71UsrCod, Z71UsrCod) != 0 )
         {
            A1tbCountry = Z1tbCountry;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A71UsrCod = Z71UsrCod;
            n71UsrCod = false;
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            // AfterTrn clears trnEnded, which EndLevel0C15 set on a successful delete, and runs
            // the form setup again.
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Outside insert mode, the row as it stands now (read with cursor 0) must still hold the
      /// values that the form was loaded with (the Z fields), so an update or delete never
      /// overwrites what another user saved in between.
      /// </summary>
      protected void CheckOptimisticConcurrency0C15( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000C2 */
            pr_default.execute(0, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
            // The code treats status 103 as a locked row and returns at once, before any
            // comparison.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"ERPUsuario"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // The comparison is split over two conditions, and Gx_longc carries the result of the
            // first into the second. A missing row (status 101) counts as a change, so an update
            // or delete of a row removed in the meantime fails with GXM_waschg. Only values are
            // compared, not the n null flags.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z72UsrName, T000C2_A72UsrName[0]) != 0 ) || ( StringUtil.StrCmp(Z73UsrEMail, T000C2_A73UsrEMail[0]) != 0 ) || ( Z77UsrEst != T000C2_A77UsrEst[0] ) || ( StringUtil.StrCmp(Z192UsrXPss, T000C2_A192UsrXPss[0]) != 0 ) || ( StringUtil.StrCmp(Z193UsrxClave, T000C2_A193UsrxClave[0]) != 0 ) || ( Z79UsrPerfil != T000C2_A79UsrPerfil[0] ) )
            {
               Gx_longc = true;
            }
            else
            {
               Gx_longc = false;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z204UsrFono, T000C2_A204UsrFono[0]) != 0 ) || ( Z364UsrGDAbiertas != T000C2_A364UsrGDAbiertas[0] ) || ( Z376UsrFechaUltAcceso != T000C2_A376UsrFechaUltAcceso[0] ) || ( Z375UsrFechaActAcceso != T000C2_A375UsrFechaActAcceso[0] ) || ( Z827UsrTipoNC != T000C2_A827UsrTipoNC[0] ) || ( StringUtil.StrCmp(Z317UsrUserCoreCodigo, T000C2_A317UsrUserCoreCodigo[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"ERPUsuario"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The checks of the country, the user core code and the code, then the insert of the user;
      /// an existing key gives the duplicate-key message.
      /// </summary>
      protected void Insert0C15( )
      {
         // Validation comes first. After any error, nothing below runs except closing the lookup
         // cursors, and neither a commit nor a rollback is made.
         CheckExtendedTable0C15( ) ;
         if ( AnyError == 0 )
         {
            ZM0C15( 0) ;
            CheckOptimisticConcurrency0C15( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000C12 */
               pr_default.execute(8, new Object[] {n71UsrCod, A71UsrCod, n72UsrName, A72UsrName, n73UsrEMail, A73UsrEMail, n77UsrEst, A77UsrEst, n192UsrXPss, A192UsrXPss, n193UsrxClave, A193UsrxClave, n79UsrPerfil, A79UsrPerfil, n204UsrFono, A204UsrFono, n364UsrGDAbiertas, A364UsrGDAbiertas, n376UsrFechaUltAcceso, A376UsrFechaUltAcceso, n375UsrFechaActAcceso, A375UsrFechaActAcceso, n827UsrTipoNC, A827UsrTipoNC, A1tbCountry, n317UsrUserCoreCodigo, A317UsrUserCoreCodigo});
               pr_default.close(8);
               // The ERPUsuario entry is marked as updated right after the statement, before its
               // status is checked.
               dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
               // Status 1 is the only failure checked after the insert. In that case the success
               // message below is not set.
               if ( (pr_default.getStatus(8) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               if ( AnyError == 0 )
               {
                  /* Save values for previous() function. */
                  endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                  endTrnMsgCod = "SuccessfullyAdded";
               }
            }
            else
            {
               // When the concurrency check failed, Load0C15 refills the fields from the stored
               // row, so the form shows the row's current values.
               Load0C15( ) ;
            }
            // Reached whether the concurrency check passed or not, so a failed check ends in a
            // rollback.
            EndLevel0C15( ) ;
         }
         CloseExtendedTableCursors0C15( ) ;
      }

      /// <summary>
      /// As insert, after the concurrency check; the statement sets every column of the row that
      /// has the user's country and code.
      /// </summary>
      protected void Update0C15( )
      {
         // Unlike Insert0C15, there is no ZM0C15 call here, so the concurrency check compares
         // against the snapshot taken when the row was read.
         CheckExtendedTable0C15( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0C15( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000C13 */
               pr_default.execute(9, new Object[] {n72UsrName, A72UsrName, n73UsrEMail, A73UsrEMail, n77UsrEst, A77UsrEst, n192UsrXPss, A192UsrXPss, n193UsrxClave, A193UsrxClave, n79UsrPerfil, A79UsrPerfil, n204UsrFono, A204UsrFono, n364UsrGDAbiertas, A364UsrGDAbiertas, n376UsrFechaUltAcceso, A376UsrFechaUltAcceso, n375UsrFechaActAcceso, A375UsrFechaActAcceso, n827UsrTipoNC, A827UsrTipoNC, n317UsrUserCoreCodigo, A317UsrUserCoreCodigo, A1tbCountry, n71UsrCod, A71UsrCod});
               pr_default.close(9);
               dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
               // Only the lock status is checked after the update, and no end message is set on
               // this path.
               if ( (pr_default.getStatus(9) == 103) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"ERPUsuario"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
               }
               if ( AnyError == 0 )
               {
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     /* Save values for previous() function. */
                     context.nUserReturn = 1;
                  }
               }
            }
            EndLevel0C15( ) ;
         }
         CloseExtendedTableCursors0C15( ) ;
      }

      /// <summary>
      /// Deletes the row for the current key after the concurrency check and the reference checks,
      /// then ends the transaction under DLT. Unlike insert and update, it does not run
      /// CheckExtendedTable0C15.
      /// </summary>
      protected void delete( )
      {
         CheckOptimisticConcurrency0C15( ) ;
         if ( AnyError == 0 )
         {
            OnDeleteControls0C15( ) ;
            if ( AnyError == 0 )
            {
               /* No cascading delete specified. */
               /* Using cursor T000C14 */
               pr_default.execute(10, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
               if ( AnyError == 0 )
               {
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     /* Save values for previous() function. */
                     context.nUserReturn = 1;
                  }
               }
            }
         }
         // EndLevel0C15 runs even when a check failed, so the work is rolled back. The mode is
         // forced to DLT for that call, which makes it close cursor 0, and is then restored from
         // sMode15.
         sMode15 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0C15( ) ;
         Gx_mode = sMode15;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// A user that a dispatch group, an access type or a DTE names is not deleted.
      /// </summary>
      protected void OnDeleteControls0C15( )
      {
         // Outside insert mode, standaloneModal sets A71UsrCod and A1tbCountry from AV8usrcod and
         // AV10tbCountry, so the reference checks below use those values.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            /* Using cursor T000C15 */
            pr_default.execute(11, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
            // All three checks run even after one fails, so every blocking reference is listed in
            // the messages.
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {"Grupo GD"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
            /* Using cursor T000C16 */
            pr_default.execute(12, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {"Usuario Acceso"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
            /* Using cursor T000C17 */
            pr_default.execute(13, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {"DTESii"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
         }
      }

      /// <summary>
      /// Commits the work when no error stands and marks the transaction ended, else rolls it back
      /// and keeps the user on the form.
      /// </summary>
      protected void EndLevel0C15( )
      {
         // Cursor 0 is opened only by CheckOptimisticConcurrency0C15, which skips insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         pr_default.close(1);
         if ( AnyError == 0 )
         {
            context.CommitDataStores("erpusuario",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("erpusuario",pr_default);
         }
         // IsModified is cleared whether the work was committed or rolled back.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, the redirect target and the return flag are cleared, so the user stays on
            // the form even if an earlier step set nUserReturn.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Makes the form's key and data fields read-only; disable_std_buttons calls it in display
      /// and delete modes.
      /// </summary>
      protected void DisableAttributes0C15( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtUsrCod_Enabled = 0;
         AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
         edtUsrName_Enabled = 0;
         AssignProp("", false, edtUsrName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrName_Enabled), 5, 0), true);
         cmbUsrEst.Enabled = 0;
         AssignProp("", false, cmbUsrEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrEst.Enabled), 5, 0), true);
         edtUsrEMail_Enabled = 0;
         AssignProp("", false, edtUsrEMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrEMail_Enabled), 5, 0), true);
         edtUsrFono_Enabled = 0;
         AssignProp("", false, edtUsrFono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrFono_Enabled), 5, 0), true);
         cmbUsrPerfil.Enabled = 0;
         AssignProp("", false, cmbUsrPerfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrPerfil.Enabled), 5, 0), true);
         edtUsrGDAbiertas_Enabled = 0;
         AssignProp("", false, edtUsrGDAbiertas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrGDAbiertas_Enabled), 5, 0), true);
         edtUsrUserCoreCodigo_Enabled = 0;
         AssignProp("", false, edtUsrUserCoreCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrUserCoreCodigo_Enabled), 5, 0), true);
         cmbUsrTipoNC.Enabled = 0;
         AssignProp("", false, cmbUsrTipoNC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrTipoNC.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Runs once for each request: reading and loading on the server, then button visibility,
      /// then event dispatch. Process comes last because btn_enter and btn_delete work on the
      /// values read and checked before it.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Reads the posted form: the saved (Z) values, the hidden values and the fields, checks the
      /// hidden fields' hashes and runs the rules that need no mode. A plain request instead loads
      /// the user that the URL names, outside insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z1tbCountry = cgiGet( "Z1tbCountry");
            Z71UsrCod = cgiGet( "Z71UsrCod");
            Z72UsrName = cgiGet( "Z72UsrName");
            Z73UsrEMail = cgiGet( "Z73UsrEMail");
            Z77UsrEst = (short)(context.localUtil.CToN( cgiGet( "Z77UsrEst"), ",", "."));
            // Both hidden values travel encrypted with the server key. Decrypt64 turns them back
            // both for the snapshot and for the current values read further down.
            Z192UsrXPss = Decrypt64( cgiGet( "Z192UsrXPss"), GeneXus.Encryption.Crypto.GetServerKey( ));
            Z193UsrxClave = Decrypt64( cgiGet( "Z193UsrxClave"), GeneXus.Encryption.Crypto.GetServerKey( ));
            Z79UsrPerfil = (short)(context.localUtil.CToN( cgiGet( "Z79UsrPerfil"), ",", "."));
            Z204UsrFono = cgiGet( "Z204UsrFono");
            Z364UsrGDAbiertas = (short)(context.localUtil.CToN( cgiGet( "Z364UsrGDAbiertas"), ",", "."));
            Z376UsrFechaUltAcceso = context.localUtil.CToD( cgiGet( "Z376UsrFechaUltAcceso"), 0);
            Z375UsrFechaActAcceso = context.localUtil.CToD( cgiGet( "Z375UsrFechaActAcceso"), 0);
            Z827UsrTipoNC = (short)(context.localUtil.CToN( cgiGet( "Z827UsrTipoNC"), ",", "."));
            Z317UsrUserCoreCodigo = cgiGet( "Z317UsrUserCoreCodigo");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            AV10tbCountry = cgiGet( "vTBCOUNTRY");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            AV8usrcod = cgiGet( "vUSRCOD");
            A192UsrXPss = Decrypt64( cgiGet( "USRXPSS"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // A blank or all-space value is flagged null.
            n192UsrXPss = (String.IsNullOrEmpty(StringUtil.RTrim( A192UsrXPss)) ? true : false);
            A193UsrxClave = Decrypt64( cgiGet( "USRXCLAVE"), GeneXus.Encryption.Crypto.GetServerKey( ));
            n193UsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A193UsrxClave)) ? true : false);
            A376UsrFechaUltAcceso = context.localUtil.CToD( cgiGet( "USRFECHAULTACCESO"), 0);
            // The date null flags treat DateTime.MinValue as an empty date.
            n376UsrFechaUltAcceso = ((DateTime.MinValue==A376UsrFechaUltAcceso) ? true : false);
            A375UsrFechaActAcceso = context.localUtil.CToD( cgiGet( "USRFECHAACTACCESO"), 0);
            n375UsrFechaActAcceso = ((DateTime.MinValue==A375UsrFechaActAcceso) ? true : false);
            /* Read variables values. */
            A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A71UsrCod = cgiGet( edtUsrCod_Internalname);
            // The code is never flagged null, even when blank; CheckExtendedTable0C15 rejects a
            // blank code instead.
            n71UsrCod = false;
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
            A72UsrName = cgiGet( edtUsrName_Internalname);
            AssignAttri("", false, "A72UsrName", A72UsrName);
            n72UsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A72UsrName)) ? true : false);
            cmbUsrEst.Name = cmbUsrEst_Internalname;
            cmbUsrEst.CurrentValue = cgiGet( cmbUsrEst_Internalname);
            // NumberUtil.Val reads the combo's text value. Status and credit-note type are never
            // flagged null, while a profile of 0 is flagged null below.
            A77UsrEst = (short)(NumberUtil.Val( cgiGet( cmbUsrEst_Internalname), "."));
            n77UsrEst = false;
            AssignAttri("", false, "A77UsrEst", StringUtil.Str( (decimal)(A77UsrEst), 1, 0));
            A73UsrEMail = cgiGet( edtUsrEMail_Internalname);
            AssignAttri("", false, "A73UsrEMail", A73UsrEMail);
            n73UsrEMail = (String.IsNullOrEmpty(StringUtil.RTrim( A73UsrEMail)) ? true : false);
            A204UsrFono = cgiGet( edtUsrFono_Internalname);
            AssignAttri("", false, "A204UsrFono", A204UsrFono);
            n204UsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A204UsrFono)) ? true : false);
            cmbUsrPerfil.Name = cmbUsrPerfil_Internalname;
            cmbUsrPerfil.CurrentValue = cgiGet( cmbUsrPerfil_Internalname);
            A79UsrPerfil = (short)(NumberUtil.Val( cgiGet( cmbUsrPerfil_Internalname), "."));
            AssignAttri("", false, "A79UsrPerfil", StringUtil.Str( (decimal)(A79UsrPerfil), 1, 0));
            n79UsrPerfil = ((0==A79UsrPerfil) ? true : false);
            // UsrGDAbiertas must lie between 0 and 99. A value outside that range adds GXM_badnum,
            // sets wbErr and is stored as 0. Example: 150 is refused and becomes 0, while 42 is
            // kept.
            if ( ( ( context.localUtil.CToN( cgiGet( edtUsrGDAbiertas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtUsrGDAbiertas_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "USRGDABIERTAS");
               AnyError = 1;
               GX_FocusControl = edtUsrGDAbiertas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A364UsrGDAbiertas = 0;
            }
            else
            {
               A364UsrGDAbiertas = (short)(context.localUtil.CToN( cgiGet( edtUsrGDAbiertas_Internalname), ",", "."));
            }
            AssignAttri("", false, "A364UsrGDAbiertas", StringUtil.LTrimStr( (decimal)(A364UsrGDAbiertas), 2, 0));
            // A count of 0 is flagged null, including a 0 forced by a bad entry.
            n364UsrGDAbiertas = ((0==A364UsrGDAbiertas) ? true : false);
            A317UsrUserCoreCodigo = cgiGet( edtUsrUserCoreCodigo_Internalname);
            AssignAttri("", false, "A317UsrUserCoreCodigo", A317UsrUserCoreCodigo);
            n317UsrUserCoreCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A317UsrUserCoreCodigo)) ? true : false);
            cmbUsrTipoNC.Name = cmbUsrTipoNC_Internalname;
            cmbUsrTipoNC.CurrentValue = cgiGet( cmbUsrTipoNC_Internalname);
            A827UsrTipoNC = (short)(NumberUtil.Val( cgiGet( cmbUsrTipoNC_Internalname), "."));
            n827UsrTipoNC = false;
            AssignAttri("", false, "A827UsrTipoNC", StringUtil.Str( (decimal)(A827UsrTipoNC), 1, 0));
            /* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // forbiddenHiddens collects the values that must reach the server unchanged: the mode,
            // the two encrypted hidden values and the two dates, plus a fixed salt entry.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshERPUsuario");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("UsrXPss", StringUtil.RTrim( context.localUtil.Format( A192UsrXPss, "")));
            forbiddenHiddens.Add("UsrxClave", StringUtil.RTrim( context.localUtil.Format( A193UsrxClave, "")));
            forbiddenHiddens.Add("UsrFechaUltAcceso", context.localUtil.Format(A376UsrFechaUltAcceso, "99/99/9999"));
            forbiddenHiddens.Add("UsrFechaActAcceso", context.localUtil.Format(A375UsrFechaActAcceso, "99/99/9999"));
            hsh = cgiGet( "hsh");
            // The check applies when the key is unchanged from the snapshot, or when the mode is
            // INS. In that case a hash that does not match hsh ends the request with 403. Example:
            // in UPD mode with the key as loaded, a changed hidden date gives a different hash and
            // a 403 reply.
            if ( ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A71UsrCod, Z71UsrCod) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("erpusuario:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               return  ;
            }
            // The second hash covers the key, and only in update and delete modes; in the other
            // modes an empty set is hashed.
            forbiddenHiddens2 = new GXProperties();
            if ( IsUpd( ) || IsDlt( ) )
            {
               forbiddenHiddens2.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")));
               forbiddenHiddens2.Add("UsrCod", StringUtil.RTrim( context.localUtil.Format( A71UsrCod, "")));
            }
            hsh2 = cgiGet( "hsh2");
            if ( ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A71UsrCod, Z71UsrCod) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
            {
               GXUtil.WriteLogError("erpusuario:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               return  ;
            }
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first URL parameter of "viewer" opens the record read-only. The read uses the key
            // from the tbCountry and UsrCod parameters.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A1tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               A71UsrCod = GetPar( "UsrCod");
               n71UsrCod = false;
               AssignAttri("", false, "A71UsrCod", A71UsrCod);
               getEqualNoModal( ) ;
               // getByPrimaryKey restores the mode it was called with, and DSP is set here again
               // before the buttons and modal settings are applied.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // standaloneModal runs before getByPrimaryKey so that, outside insert mode, the key
               // is taken from AV8usrcod and AV10tbCountry before the read.
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  // Outside insert mode, a key that matches no row adds GXM_noinsert on the
                  // country field.
                  if ( RcdFound15 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
      /// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "EENTER." gives type E; the event name becomes "ENTER." and then, with
               // the trailing dot stripped, "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type M get no handling in this method.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
                        }
                        else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) || ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) || ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) || ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) || ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
                        {
                           // Navigation and select events are marked handled but run nothing.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Delete Routine */
                              btn_delete( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           context.nUserReturn = 1;
                        }
                     }
                  }
                  // Every event that is not of type M is marked handled, including names that
                  // match no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
      /// next user.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // standaloneNotModal resets Gx_BScreen to 0, so the standaloneModal call that follows
            // can apply the insert defaults again.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0C15( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // endTrnMsgTxt is cleared on every call, so each end message is shown at most once.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The navigation and the toolbar's delete buttons are hidden in every mode. Display and delete
      /// modes show the user read-only, and display mode has no confirm button either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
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
         // Delete mode keeps the confirm button visible, so the delete can still be confirmed on a
         // read-only form.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0C15( ) ;
         }
      }

      /// <summary>
      /// Adds a prompt when the form came back confirmed (IsConfirmed 1) with no error:
      /// GXM_confdelete in delete mode and GXM_mustconfirm in every other mode.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }
   }

}
