using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webx.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class erpcorreos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E11082( )
      {
         /* Start Routine */
         returnInSub = false;
         // The session value "Acceso" carries the user code and profile. An empty user code sends
         // the browser to login.aspx and disables the form.
         AV9sdtacceso.FromXml(AV10Websession.Get("Acceso"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9sdtacceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         AV12Usrperfil = AV9sdtacceso.gxTpr_Usrperfil;
         AssignAttri("", false, "AV12Usrperfil", StringUtil.Str( (decimal)(AV12Usrperfil), 1, 0));
         // Only profile 1 may edit. For every other profile each field is disabled, and AssignProp
         // pushes the change to the client. A field added to the form must also be added here, or
         // it stays editable.
         if ( ! ( AV12Usrperfil == 1 ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
            edtCorreosCodigo_Enabled = 0;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
            edtCorreosDescripcion_Enabled = 0;
            AssignProp("", false, edtCorreosDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDescripcion_Enabled), 5, 0), true);
            edtCorreosServidor_Enabled = 0;
            AssignProp("", false, edtCorreosServidor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosServidor_Enabled), 5, 0), true);
            edtCorreosPort_Enabled = 0;
            AssignProp("", false, edtCorreosPort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPort_Enabled), 5, 0), true);
            edtCorreosUser_Enabled = 0;
            AssignProp("", false, edtCorreosUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosUser_Enabled), 5, 0), true);
            edtCorreosPassword_Enabled = 0;
            AssignProp("", false, edtCorreosPassword_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPassword_Enabled), 5, 0), true);
            chkCorreosAutentificacion.Enabled = 0;
            AssignProp("", false, chkCorreosAutentificacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCorreosAutentificacion.Enabled), 5, 0), true);
            chkCorreosSecurity.Enabled = 0;
            AssignProp("", false, chkCorreosSecurity_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCorreosSecurity.Enabled), 5, 0), true);
            edtCorreosDeName_Enabled = 0;
            AssignProp("", false, edtCorreosDeName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDeName_Enabled), 5, 0), true);
            edtCorreosDeMail_Enabled = 0;
            AssignProp("", false, edtCorreosDeMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDeMail_Enabled), 5, 0), true);
            cmbCorreosEstado.Enabled = 0;
            AssignProp("", false, cmbCorreosEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCorreosEstado.Enabled), 5, 0), true);
            edtCorreosPath_Enabled = 0;
            AssignProp("", false, edtCorreosPath_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPath_Enabled), 5, 0), true);
         }
         // Sets the caption word for the current mode. Any other mode leaves Gx_msg as it was.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Gx_msg = "Ingreso";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Gx_msg = "Actualización";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            Gx_msg = "Eliminar";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            Gx_msg = "Visualizar";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         // The session title "TITULO" plus the mode word. "Correos" in "UPD" gives "Correos >
         // Actualización".
         lblTxtsoporte_Caption = AV10Websession.Get("TITULO") + " > " + Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Z fields hold the values last read, which later key comparisons use. JID 9 or 0 outside
      /// insert copies from the T00083 buffer, so it must run while that buffer still holds the
      /// fetched row. On insert it copies the current values instead. This branch leaves out the
      /// key, country, body and footer. JID -9 copies every field, those included.
      /// </summary>
      protected void ZM089( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z159CorreosDescripcion = T00083_A159CorreosDescripcion[0];
               Z165CorreosServidor = T00083_A165CorreosServidor[0];
               Z163CorreosPort = T00083_A163CorreosPort[0];
               Z166CorreosUser = T00083_A166CorreosUser[0];
               Z161CorreosPassword = T00083_A161CorreosPassword[0];
               Z155CorreosAutentificacion = T00083_A155CorreosAutentificacion[0];
               Z164CorreosSecurity = T00083_A164CorreosSecurity[0];
               Z158CorreosDeName = T00083_A158CorreosDeName[0];
               Z157CorreosDeMail = T00083_A157CorreosDeMail[0];
               Z160CorreosEstado = T00083_A160CorreosEstado[0];
               Z162CorreosPath = T00083_A162CorreosPath[0];
               Z167CorreosAsunto = T00083_A167CorreosAsunto[0];
            }
            else
            {
               Z159CorreosDescripcion = A159CorreosDescripcion;
               Z165CorreosServidor = A165CorreosServidor;
               Z163CorreosPort = A163CorreosPort;
               Z166CorreosUser = A166CorreosUser;
               Z161CorreosPassword = A161CorreosPassword;
               Z155CorreosAutentificacion = A155CorreosAutentificacion;
               Z164CorreosSecurity = A164CorreosSecurity;
               Z158CorreosDeName = A158CorreosDeName;
               Z157CorreosDeMail = A157CorreosDeMail;
               Z160CorreosEstado = A160CorreosEstado;
               Z162CorreosPath = A162CorreosPath;
               Z167CorreosAsunto = A167CorreosAsunto;
            }
         }
         if ( GX_JID == -9 )
         {
            Z156CorreosCodigo = A156CorreosCodigo;
            Z159CorreosDescripcion = A159CorreosDescripcion;
            Z165CorreosServidor = A165CorreosServidor;
            Z163CorreosPort = A163CorreosPort;
            Z166CorreosUser = A166CorreosUser;
            Z161CorreosPassword = A161CorreosPassword;
            Z155CorreosAutentificacion = A155CorreosAutentificacion;
            Z164CorreosSecurity = A164CorreosSecurity;
            Z158CorreosDeName = A158CorreosDeName;
            Z157CorreosDeMail = A157CorreosDeMail;
            Z160CorreosEstado = A160CorreosEstado;
            Z162CorreosPath = A162CorreosPath;
            Z167CorreosAsunto = A167CorreosAsunto;
            Z168CorreosBody = A168CorreosBody;
            Z169CorreosPie = A169CorreosPie;
            Z1tbCountry = A1tbCountry;
         }
      }

      protected void standaloneNotModal( )
      {
         // Resets the flag so the status default applies again outside validation.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T00084 */
         pr_default.execute(2, new Object[] {A1tbCountry});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(2);
      }

      protected void standaloneModal( )
      {
         // The code is editable only when inserting, because it is part of the key.
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtCorreosCodigo_Enabled = 0;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtCorreosCodigo_Enabled = 1;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtCorreosCodigo_Enabled = 0;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
         // Display mode never allows saving.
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
         // On update or delete the code comes from AV8CorreosCodigo, not from the disabled field.
         if ( IsUpd( ) || IsDlt( ) )
         {
            A156CorreosCodigo = AV8CorreosCodigo;
            AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
         }
         // The status defaults to 1 only on insert, only when it is still 0, and only when
         // Gx_BScreen is 0. Validation sets Gx_BScreen to 1 first, so a status the user set is not
         // replaced during the check.
         if ( ( IsIns( )  && ( A160CorreosEstado == 0 ) ) && ( Gx_BScreen == 0 ) )
         {
            A160CorreosEstado = 1;
            n160CorreosEstado = false;
            AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
         }
      }

      protected void Load089( )
      {
         /* Using cursor T00085 */
         pr_default.execute(3, new Object[] {A1tbCountry, A156CorreosCodigo});
         // Status 101 is treated as no row. In that case RcdFound9 and the fields are left
         // untouched, and OnLoadActions089 still runs.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound9 = 1;
            A159CorreosDescripcion = T00085_A159CorreosDescripcion[0];
            n159CorreosDescripcion = T00085_n159CorreosDescripcion[0];
            AssignAttri("", false, "A159CorreosDescripcion", A159CorreosDescripcion);
            A165CorreosServidor = T00085_A165CorreosServidor[0];
            n165CorreosServidor = T00085_n165CorreosServidor[0];
            AssignAttri("", false, "A165CorreosServidor", A165CorreosServidor);
            A163CorreosPort = T00085_A163CorreosPort[0];
            n163CorreosPort = T00085_n163CorreosPort[0];
            // The port is shown with up to five digits, which fits 65535.
            AssignAttri("", false, "A163CorreosPort", StringUtil.LTrimStr( (decimal)(A163CorreosPort), 5, 0));
            A166CorreosUser = T00085_A166CorreosUser[0];
            n166CorreosUser = T00085_n166CorreosUser[0];
            AssignAttri("", false, "A166CorreosUser", A166CorreosUser);
            A161CorreosPassword = T00085_A161CorreosPassword[0];
            n161CorreosPassword = T00085_n161CorreosPassword[0];
            AssignAttri("", false, "A161CorreosPassword", A161CorreosPassword);
            A155CorreosAutentificacion = T00085_A155CorreosAutentificacion[0];
            n155CorreosAutentificacion = T00085_n155CorreosAutentificacion[0];
            AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
            A164CorreosSecurity = T00085_A164CorreosSecurity[0];
            n164CorreosSecurity = T00085_n164CorreosSecurity[0];
            AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
            A158CorreosDeName = T00085_A158CorreosDeName[0];
            n158CorreosDeName = T00085_n158CorreosDeName[0];
            AssignAttri("", false, "A158CorreosDeName", A158CorreosDeName);
            A157CorreosDeMail = T00085_A157CorreosDeMail[0];
            n157CorreosDeMail = T00085_n157CorreosDeMail[0];
            AssignAttri("", false, "A157CorreosDeMail", A157CorreosDeMail);
            A160CorreosEstado = T00085_A160CorreosEstado[0];
            n160CorreosEstado = T00085_n160CorreosEstado[0];
            AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
            A162CorreosPath = T00085_A162CorreosPath[0];
            n162CorreosPath = T00085_n162CorreosPath[0];
            AssignAttri("", false, "A162CorreosPath", A162CorreosPath);
            A167CorreosAsunto = T00085_A167CorreosAsunto[0];
            n167CorreosAsunto = T00085_n167CorreosAsunto[0];
            AssignAttri("", false, "A167CorreosAsunto", A167CorreosAsunto);
            A168CorreosBody = T00085_A168CorreosBody[0];
            n168CorreosBody = T00085_n168CorreosBody[0];
            AssignAttri("", false, "A168CorreosBody", A168CorreosBody);
            A169CorreosPie = T00085_A169CorreosPie[0];
            n169CorreosPie = T00085_n169CorreosPie[0];
            AssignAttri("", false, "A169CorreosPie", A169CorreosPie);
            // Called only after every A field is set, so the Z values match the loaded row
            // exactly.
            ZM089( -9) ;
         }
         pr_default.close(3);
         OnLoadActions089( ) ;
      }

      protected void OnLoadActions089( )
      {
      }

      protected void CheckExtendedTable089( )
      {
         // The four required texts are RTrim-ed, so a value of only spaces counts as empty. Each
         // failure sets AnyError and overwrites the focus. With description and sender mail both
         // empty, focus ends on sender mail.
         nIsDirty_9 = 0;
         // Keeps standaloneModal from reapplying the insert default for status while validating.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( A159CorreosDescripcion), "") == 0 )
         {
            GX_msglist.addItem("Debe Ingresar Descripción", 1, "CORREOSDESCRIPCION");
            AnyError = 1;
            GX_FocusControl = edtCorreosDescripcion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( A165CorreosServidor), "") == 0 )
         {
            GX_msglist.addItem("Debe Ingresar Servidor", 1, "CORREOSSERVIDOR");
            AnyError = 1;
            GX_FocusControl = edtCorreosServidor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( A158CorreosDeName), "") == 0 )
         {
            GX_msglist.addItem("Debe Ingresar Nombre de quien Envia", 1, "CORREOSDENAME");
            AnyError = 1;
            GX_FocusControl = edtCorreosDeName_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( A157CorreosDeMail), "") == 0 )
         {
            GX_msglist.addItem("Debe Ingresar Mail de quien Envia", 1, "CORREOSDEMAIL");
            AnyError = 1;
            GX_FocusControl = edtCorreosDeMail_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors089( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only that the key exists, setting RcdFound9 to 1 or 0. btn_enter decides between
      /// insert, update and delete from this.
      /// </summary>
      protected void GetKey089( )
      {
         /* Using cursor T00086 */
         pr_default.execute(4, new Object[] {A1tbCountry, A156CorreosCodigo});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound9 = 1;
         }
         else
         {
            RcdFound9 = 0;
         }
         pr_default.close(4);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T00083 */
         pr_default.execute(1, new Object[] {A1tbCountry, A156CorreosCodigo});
         // The cursor can return a row from another country, so a row is accepted only when its
         // country equals A1tbCountry. Otherwise the non-key fields are cleared and RcdFound9 is
         // 0.
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00083_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            // Runs before the A fields are overwritten. It reads from the T00083 buffer, not from
            // the form.
            ZM089( 9) ;
            RcdFound9 = 1;
            A156CorreosCodigo = T00083_A156CorreosCodigo[0];
            AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
            A159CorreosDescripcion = T00083_A159CorreosDescripcion[0];
            n159CorreosDescripcion = T00083_n159CorreosDescripcion[0];
            AssignAttri("", false, "A159CorreosDescripcion", A159CorreosDescripcion);
            A165CorreosServidor = T00083_A165CorreosServidor[0];
            n165CorreosServidor = T00083_n165CorreosServidor[0];
            AssignAttri("", false, "A165CorreosServidor", A165CorreosServidor);
            A163CorreosPort = T00083_A163CorreosPort[0];
            n163CorreosPort = T00083_n163CorreosPort[0];
            AssignAttri("", false, "A163CorreosPort", StringUtil.LTrimStr( (decimal)(A163CorreosPort), 5, 0));
            A166CorreosUser = T00083_A166CorreosUser[0];
            n166CorreosUser = T00083_n166CorreosUser[0];
            AssignAttri("", false, "A166CorreosUser", A166CorreosUser);
            A161CorreosPassword = T00083_A161CorreosPassword[0];
            n161CorreosPassword = T00083_n161CorreosPassword[0];
            AssignAttri("", false, "A161CorreosPassword", A161CorreosPassword);
            A155CorreosAutentificacion = T00083_A155CorreosAutentificacion[0];
            n155CorreosAutentificacion = T00083_n155CorreosAutentificacion[0];
            AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
            A164CorreosSecurity = T00083_A164CorreosSecurity[0];
            n164CorreosSecurity = T00083_n164CorreosSecurity[0];
            AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
            A158CorreosDeName = T00083_A158CorreosDeName[0];
            n158CorreosDeName = T00083_n158CorreosDeName[0];
            AssignAttri("", false, "A158CorreosDeName", A158CorreosDeName);
            A157CorreosDeMail = T00083_A157CorreosDeMail[0];
            n157CorreosDeMail = T00083_n157CorreosDeMail[0];
            AssignAttri("", false, "A157CorreosDeMail", A157CorreosDeMail);
            A160CorreosEstado = T00083_A160CorreosEstado[0];
            n160CorreosEstado = T00083_n160CorreosEstado[0];
            AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
            A162CorreosPath = T00083_A162CorreosPath[0];
            n162CorreosPath = T00083_n162CorreosPath[0];
            AssignAttri("", false, "A162CorreosPath", A162CorreosPath);
            A167CorreosAsunto = T00083_A167CorreosAsunto[0];
            n167CorreosAsunto = T00083_n167CorreosAsunto[0];
            AssignAttri("", false, "A167CorreosAsunto", A167CorreosAsunto);
            A168CorreosBody = T00083_A168CorreosBody[0];
            n168CorreosBody = T00083_n168CorreosBody[0];
            AssignAttri("", false, "A168CorreosBody", A168CorreosBody);
            A169CorreosPie = T00083_A169CorreosPie[0];
            n169CorreosPie = T00083_n169CorreosPie[0];
            AssignAttri("", false, "A169CorreosPie", A169CorreosPie);
            Z1tbCountry = A1tbCountry;
            Z156CorreosCodigo = A156CorreosCodigo;
            // Gx_mode is switched to "DSP" while the row loads and is restored from sMode9
            // afterwards. Any step added between the switch and the restore runs in display mode.
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load089( ) ;
            // An error raised while loading discards the row: it is reported as not found and the
            // non-key fields are reset.
            if ( AnyError == 1 )
            {
               RcdFound9 = 0;
               InitializeNonKey089( ) ;
            }
            Gx_mode = sMode9;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // The not-found path runs standaloneModal in display mode, so the enter button is
            // disabled and no status default is applied. The previous mode is then restored.
            RcdFound9 = 0;
            InitializeNonKey089( ) ;
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode9;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         // getByPrimaryKey sets RcdFound9 again, so its result is the one that remains.
         GetKey089( ) ;
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound9 = 0;
         /* Using cursor T00087 */
         pr_default.execute(5, new Object[] {A156CorreosCodigo, A1tbCountry});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Walks forward past rows of the same country whose code is below the current one. The
            // first row with a strictly greater code in the same country becomes current. With
            // codes 3, 5 and 8 and current 5, the result is 8. At 8, nothing qualifies, so the
            // code stays 8 and RcdFound9 stays 0.
            while ( (pr_default.getStatus(5) != 101) && ( T00087_A156CorreosCodigo[0] < A156CorreosCodigo ) && ( StringUtil.StrCmp(T00087_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( T00087_A156CorreosCodigo[0] > A156CorreosCodigo ) && ( StringUtil.StrCmp(T00087_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
               A156CorreosCodigo = T00087_A156CorreosCodigo[0];
               AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
               RcdFound9 = 1;
            }
         }
         pr_default.close(5);
      }

      protected void move_previous( )
      {
         RcdFound9 = 0;
         /* Using cursor T00088 */
         pr_default.execute(6, new Object[] {A156CorreosCodigo, A1tbCountry});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Mirror of move_next: skips codes above the current one and takes the first strictly
            // lower code in the same country. With codes 3, 5 and 8 and current 5, the result is
            // 3.
            while ( (pr_default.getStatus(6) != 101) && ( T00088_A156CorreosCodigo[0] > A156CorreosCodigo ) && ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( T00088_A156CorreosCodigo[0] < A156CorreosCodigo ) && ( StringUtil.StrCmp(T00088_A1tbCountry[0], A1tbCountry) == 0 ) )
            {
               A156CorreosCodigo = T00088_A156CorreosCodigo[0];
               AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
               RcdFound9 = 1;
            }
         }
         pr_default.close(6);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey089( ) ;
         // Insert mode always inserts, whatever GetKey089 found. On failure the focus is cleared.
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert089( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound9 == 1 )
            {
               // Z holds the key as last read. If the country or code changed since then, the code
               // is put back and the update or delete is refused.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A156CorreosCodigo != Z156CorreosCodigo ) )
               {
                  A156CorreosCodigo = Z156CorreosCodigo;
                  AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt() )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update089( ) ;
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists for the key. A key that differs from the one last read is taken as
               // a new record. The same key in "UPD" means the row no longer exists, so an error
               // is shown instead.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A156CorreosCodigo != Z156CorreosCodigo ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert089( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtCorreosCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert089( ) ;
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
         // The return flag is set only after a successful update or delete. Insert never sets it
         // here, so the page stays open.
         if ( IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         // Same key check as btn_enter: a key changed since it was read blocks the delete and
         // restores the code.
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A156CorreosCodigo != Z156CorreosCodigo ) )
         {
            A156CorreosCodigo = Z156CorreosCodigo;
            AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

   }
}
