using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class erpusuario : GXDataArea, IRequiresSessionState
   {
      protected void ZM0C15( short GX_JID )
      {
         // Codes 10 and 0 snapshot the non-key values into the Z fields. Outside insert they come
         // from the T000C3 row buffer; on insert they come from the current values.
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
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

      protected void standaloneNotModal( )
      {
         // Resets Gx_BScreen to 0 so the insert defaults in standaloneModal can apply, and keeps
         // the delete button disabled.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }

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
            n71UsrCod = false;
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
         }
         if ( ! ( IsIns( ) ) )
         {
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

      protected void Load0C15( )
      {
         /* Using cursor T000C6 */
         pr_default.execute(3, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         // In these cursors, status 101 means no row was returned.
         if ( (pr_default.getStatus(3) != 101) )
         {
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

      protected void OnLoadActions0C15( )
      {
      }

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
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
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

      protected void CloseExtendedTableCursors0C15( )
      {
         // Closes the lookup cursors used by CheckExtendedTable0C15.
         pr_default.close(2);
         pr_usercore.close(0);
      }

      protected void enableDisable( )
      {
      }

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
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",")               ;
            AddString( "101")             ;
         }
         AddString( "]")                             ;
         pr_default.close(4);
      }

      protected void gxLoad_12( string A1tbCountry ,
                                string A317UsrUserCoreCodigo )
      {
         pr_usercore.execute(1, new Object[] {A1tbCountry, n317UsrUserCoreCodigo, A317UsrUserCoreCodigo});
         if ( (pr_usercore.getStatus(1) == 101) )
         {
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
            Z1tbCountry = A1tbCountry;
            Z71UsrCod = A71UsrCod;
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
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey0C15( ) ;
         getByPrimaryKey( ) ;
      }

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

      protected void btn_enter( )
      {
         nKeyPressed = 1;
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
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
   }

}
