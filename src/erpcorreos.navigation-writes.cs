/*
 * Handles the server side of a web form that keeps the rows of table tbscorreos, each keyed by a
 * tbCountry text and a CorreosCodigo of up to four digits. On each request, E11082 checks the
 * session's access data, standaloneStartupServer reads a POST's fields and hidden-field hashes (or
 * loads the keyed row on a plain request), and Process dispatches the posted event. Enter reaches
 * Insert089, Update089 or delete through btn_enter; each one validates, compares the stored row
 * with the Z copies and ends in EndLevel089, which commits or rolls back. The A fields hold the
 * current values, the Z fields the values first read, and the n flags mark nulls. Gx_mode ("INS",
 * "UPD", "DLT", "DSP") steers most branches; several methods switch it briefly and restore it from
 * sMode9.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class erpcorreos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event. It checks that the session holds a signed-in user, makes the form read-only
      /// for any user whose Usrperfil is not 1, and builds the title caption from the session's
      /// TITULO entry and the current mode.
      /// </summary>
      protected void E11082( )
      {
         /* Start Routine */
         returnInSub = false;
         // The "Acceso" session entry is parsed as XML into AV9sdtacceso; its Usrcod and Usrperfil
         // decide the two branches below.
         AV9sdtacceso.FromXml(AV10Websession.Get("Acceso"), null, "", "");
         // An empty or all-blank Usrcod sends the browser to login.aspx. Setting wjLocDisableFrm
         // to 1 makes Process skip every posted event for this request. The method itself does not
         // return, so the steps below still run.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9sdtacceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         // The profile number is also pushed to the client with AssignAttri, formatted as a
         // one-digit string.
         AV12Usrperfil = AV9sdtacceso.gxTpr_Usrperfil;
         AssignAttri("", false, "AV12Usrperfil", StringUtil.Str( (decimal)(AV12Usrperfil), 1, 0));
         // Any Usrperfil other than 1, for example 2, disables the listed fields one by one.
         // CorreosAsunto, CorreosBody and CorreosPie are not in this list, so they keep whatever
         // enabled state they already had.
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
         // The caption word depends on the mode: Ingreso for INS, Actualización for UPD, Eliminar
         // for DLT and Visualizar for DSP. Any other mode leaves Gx_msg unchanged.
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
         // Example: with a TITULO entry of "Correos" in update mode, the label reads "Correos >
         // Actualización".
         lblTxtsoporte_Caption = AV10Websession.Get("TITULO") + " > " + Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Fills the Z fields, which CheckOptimisticConcurrency089 compares with the stored row.
      /// GX_JID 9 or 0 sets the twelve compared columns. Outside insert mode they come from the
      /// T00083 row buffer; in insert mode they come from the A fields. GX_JID -9, used by Load089,
      /// copies every column from the A fields, including the key, body, pie and country.
      /// </summary>
      protected void ZM089( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            // getByPrimaryKey calls this with 9 before it copies the buffer into the A fields, so
            // this branch reads the row just fetched, not the posted values.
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
         // After Load089 the A fields equal the stored row, so copying them makes Z match what the
         // database holds.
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

      /// <summary>
      /// Runs the steps that do not depend on the mode. It resets Gx_BScreen, disables
      /// imgBtn_delete2 and checks that the country in A1tbCountry exists through cursor 2. The
      /// methods here treat status 101 as "no row", so an unknown country adds "No existe
      /// 'Paises'." and sets AnyError. Cursor 2 is closed either way.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Gx_BScreen 0 allows standaloneModal to give a new row its default CorreosEstado.
         // CheckExtendedTable089 sets it to 1 so that validation does not apply the default.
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

      /// <summary>
      /// Applies the mode-dependent settings. The code field is read-only in update and delete and
      /// editable in every other mode, including display. The confirm button is disabled only in
      /// display mode. The key and the default state are also set here.
      /// </summary>
      protected void standaloneModal( )
      {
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
         if ( IsUpd( ) || IsDlt( ) )
         {
            // In update and delete the key code always comes from AV8CorreosCodigo, which
            // overwrites any code read from the posted field.
            A156CorreosCodigo = AV8CorreosCodigo;
            AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
         }
         // Example: a new row posted with CorreosEstado 0 while Gx_BScreen is 0 gets state 1,
         // marked not null. During CheckExtendedTable089, Gx_BScreen is 1, so a 0 stays 0.
         if ( ( IsIns( )  && ( A160CorreosEstado == 0 ) ) && ( Gx_BScreen == 0 ) )
         {
            A160CorreosEstado = 1;
            n160CorreosEstado = false;
            AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
         }
      }

      /// <summary>
      /// Reads the whole row for A1tbCountry and A156CorreosCodigo through cursor 3 into the A
      /// fields and their n flags, then aligns Z with it through ZM089(-9). If no row is found, the
      /// A fields and RcdFound9 are left as they were. OnLoadActions089 runs in both cases.
      /// </summary>
      protected void Load089( )
      {
         /* Using cursor T00085 */
         pr_default.execute(3, new Object[] {A1tbCountry, A156CorreosCodigo});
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
            ZM089( -9) ;
         }
         pr_default.close(3);
         OnLoadActions089( ) ;
      }

      protected void OnLoadActions089( )
      {
      }

      /// <summary>
      /// Checks the rules for a save. It sets Gx_BScreen to 1 and reruns standaloneModal, so in
      /// update and delete the key is taken again from AV8CorreosCodigo. Each of the four required
      /// text fields is then tested.
      /// </summary>
      protected void CheckExtendedTable089( )
      {
         nIsDirty_9 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // A field counts as blank after right trimming, so "   " fails just like "". Every
         // failing field adds its own message. When several fail, GX_FocusControl ends on the last
         // one checked; for example, an empty description and an empty sender mail leave focus on
         // the sender mail.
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
      /// Only tests whether a row with the current country and code exists, through cursor 4. It
      /// sets RcdFound9 to 1 or 0 and copies no column. btn_enter relies on this before it chooses
      /// between insert and update.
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

      /// <summary>
      /// Reads the row for the current key through cursor 1 and accepts it only if the returned
      /// country compares equal to A1tbCountry. On a hit it fills Z and then A, records the key in
      /// Z and runs Load089 in display mode. On a miss it clears the non-key fields and applies the
      /// display-mode settings. Either way, the caller's mode is restored afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00083 */
         pr_default.execute(1, new Object[] {A1tbCountry, A156CorreosCodigo});
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00083_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            // ZM089 must run before the A fields are overwritten below, because in insert mode it
            // copies from A.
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
            // Recording the key in Z lets btn_enter and btn_delete detect a key that was changed
            // after this read.
            Z1tbCountry = A1tbCountry;
            Z156CorreosCodigo = A156CorreosCodigo;
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load089( ) ;
            // If Load089 left an error, the row is treated as not found and the non-key fields are
            // cleared, so no half-loaded values stay on the form.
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
            RcdFound9 = 0;
            InitializeNonKey089( ) ;
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Running standaloneModal in display mode enables the code field and disables the
            // confirm button. It neither forces the key nor applies the state default.
            standaloneModal( ) ;
            Gx_mode = sMode9;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Used by the viewer request: an existence check followed by the full read of the row named
      /// in the URL.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey089( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key to the next code within the same country. Rows with smaller codes are
      /// stepped over, and only a row from the same country with a strictly greater code is
      /// accepted. Example: with current code 5 and rows 2 then 7 for that country, 2 is skipped
      /// and 7 becomes A156CorreosCodigo with RcdFound9 set to 1. Otherwise RcdFound9 stays 0 and
      /// the key is unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound9 = 0;
         /* Using cursor T00087 */
         pr_default.execute(5, new Object[] {A156CorreosCodigo, A1tbCountry});
         if ( (pr_default.getStatus(5) != 101) )
         {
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

      /// <summary>
      /// Mirror of move_next. Example: with current code 7 and rows 9 then 4 for the same country,
      /// 9 is skipped and 4 is taken. Only a strictly smaller code in the same country is accepted.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound9 = 0;
         /* Using cursor T00088 */
         pr_default.execute(6, new Object[] {A156CorreosCodigo, A1tbCountry});
         if ( (pr_default.getStatus(6) != 101) )
         {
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

      /// <summary>
      /// Handles the confirm button. nKeyPressed is set and GetKey089 decides whether the key
      /// exists. Insert mode always inserts. In other modes, an existing row is deleted or updated
      /// only if the key still matches the one first read (Z); otherwise the code is put back and
      /// GXM_getbeforeupd is reported. A missing row is inserted when the key was changed.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey089( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert089( ) ;
            if ( AnyError == 1 )
            {
               // A failed insert clears the focus target, so no field is pointed at after the
               // error messages.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound9 == 1 )
            {
               // Example: a row loaded as country "UY", code 3, then posted with code 4 while code
               // 4 also exists. The post is refused, the code returns to 3 and focus goes to the
               // country field.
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
                  // The key is unchanged but its row is gone. In update mode this is reported with
                  // GXM_recdeleted; any other mode inserts the row.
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
         // Shows the end message and resets the form if EndLevel089 committed. In update and
         // delete, a run without errors then sets nUserReturn to 1, the same flag the CANCEL event
         // sets.
         AfterTrn( ) ;
         if ( IsUpd() || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the delete button. A key that differs from the one first read is put back to its Z
      /// code and refused with GXM_getbeforedlt. Otherwise the row is deleted and AfterTrn shows
      /// the outcome.
      /// </summary>
      protected void btn_delete( )
      {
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

      /// <summary>
      /// Outside insert mode, reads the stored profile again (locked) and compares it with the values
      /// read when the form was drawn (the Z fields), so a change saved by someone else in between is
      /// not overwritten.
      /// </summary>
      protected void CheckOptimisticConcurrency089( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T00082 */
            pr_default.execute(0, new Object[] {A1tbCountry, A156CorreosCodigo});
            // Status 103 from the locking read is reported as locked, and the method returns
            // before any column is compared.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPCorreos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // A missing row (status 101), or any difference in the twelve columns ZM089 saved,
            // sets the error. Body, pie, key and country are not compared. Example: Z holds port
            // 25 and the stored row holds 587, so RecordWasChanged is raised and the save does not
            // proceed.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z159CorreosDescripcion, T00082_A159CorreosDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z165CorreosServidor, T00082_A165CorreosServidor[0]) != 0 ) || ( Z163CorreosPort != T00082_A163CorreosPort[0] ) || ( StringUtil.StrCmp(Z166CorreosUser, T00082_A166CorreosUser[0]) != 0 ) || ( StringUtil.StrCmp(Z161CorreosPassword, T00082_A161CorreosPassword[0]) != 0 ) || ( Z155CorreosAutentificacion != T00082_A155CorreosAutentificacion[0] ) || ( Z164CorreosSecurity != T00082_A164CorreosSecurity[0] ) || ( StringUtil.StrCmp(Z158CorreosDeName, T00082_A158CorreosDeName[0]) != 0 ) || ( StringUtil.StrCmp(Z157CorreosDeMail, T00082_A157CorreosDeMail[0]) != 0 ) || ( Z160CorreosEstado != T00082_A160CorreosEstado[0] ) || ( StringUtil.StrCmp(Z162CorreosPath, T00082_A162CorreosPath[0]) != 0 ) || ( StringUtil.StrCmp(Z167CorreosAsunto, T00082_A167CorreosAsunto[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPCorreos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Inserts the profile once the page's rules pass; a key that already exists is refused with
      /// GXM_noupdate and nothing is saved.
      /// </summary>
      protected void Insert089( )
      {
         // Validation runs first, and nothing is written when it fails. ZM089(0) then refreshes Z
         // before the concurrency check, which does nothing in insert mode.
         CheckExtendedTable089( ) ;
         if ( AnyError == 0 )
         {
            ZM089( 0) ;
            CheckOptimisticConcurrency089( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T00089 */
               pr_default.execute(7, new Object[] {A156CorreosCodigo, n159CorreosDescripcion, A159CorreosDescripcion, n165CorreosServidor, A165CorreosServidor, n163CorreosPort, A163CorreosPort, n166CorreosUser, A166CorreosUser, n161CorreosPassword, A161CorreosPassword, n155CorreosAutentificacion, A155CorreosAutentificacion, n164CorreosSecurity, A164CorreosSecurity, n158CorreosDeName, A158CorreosDeName, n157CorreosDeMail, A157CorreosDeMail, n160CorreosEstado, A160CorreosEstado, n162CorreosPath, A162CorreosPath, n167CorreosAsunto, A167CorreosAsunto, n168CorreosBody, A168CorreosBody, n169CorreosPie, A169CorreosPie, A1tbCountry});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("tbscorreos");
               if ( (pr_default.getStatus(7) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               if ( AnyError == 0 )
               {
                  // The success text is only stored here. AfterTrn shows it, and only after
                  // EndLevel089 has committed and set trnEnded.
                  endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                  endTrnMsgCod = "SuccessfullyAdded";
               }
            }
            else
            {
               // If the concurrency check failed, the stored row is read back into the A fields,
               // so the form shows what the database holds.
               Load089( ) ;
            }
            // EndLevel089 commits or rolls back according to AnyError, so a duplicate key found
            // above also rolls back.
            EndLevel089( ) ;
         }
         CloseExtendedTableCursors089( ) ;
      }

      /// <summary>
      /// Saves the changed profile under its key, after the same rules and the concurrency check.
      /// </summary>
      protected void Update089( )
      {
         // Same order as Insert089: rules first, then the concurrency check against Z, then the
         // write by country and code.
         CheckExtendedTable089( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency089( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor T000810 */
               pr_default.execute(8, new Object[] {n159CorreosDescripcion, A159CorreosDescripcion, n165CorreosServidor, A165CorreosServidor, n163CorreosPort, A163CorreosPort, n166CorreosUser, A166CorreosUser, n161CorreosPassword, A161CorreosPassword, n155CorreosAutentificacion, A155CorreosAutentificacion, n164CorreosSecurity, A164CorreosSecurity, n158CorreosDeName, A158CorreosDeName, n157CorreosDeMail, A157CorreosDeMail, n160CorreosEstado, A160CorreosEstado, n162CorreosPath, A162CorreosPath, n167CorreosAsunto, A167CorreosAsunto, n168CorreosBody, A168CorreosBody, n169CorreosPie, A169CorreosPie, A1tbCountry, A156CorreosCodigo});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("tbscorreos");
               // Status 103 from the update cursor is reported as a lock, and EndLevel089 then
               // rolls back.
               if ( (pr_default.getStatus(8) == 103) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPCorreos"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
               }
            }
            EndLevel089( ) ;
         }
         CloseExtendedTableCursors089( ) ;
      }

      /// <summary>
      /// Deletes the profile; no table refers to a profile, so nothing else is checked. The level
      /// ends in delete mode and the caller's mode is restored afterwards.
      /// </summary>
      protected void delete( )
      {
         // The delete cursor runs only if the concurrency check passed. EndLevel089 runs
         // regardless, so a failed check ends in a rollback.
         CheckOptimisticConcurrency089( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000811 */
            pr_default.execute(9, new Object[] {A1tbCountry, A156CorreosCodigo});
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("tbscorreos");
         }
         sMode9 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel089( ) ;
         Gx_mode = sMode9;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Commits the request's work when no error was recorded, else rolls it back and keeps the user
      /// on the page to read the messages.
      /// </summary>
      protected void EndLevel089( )
      {
         // Cursor 0 is the locking read that CheckOptimisticConcurrency089 opens only outside
         // insert mode, so it is closed only then. Cursor 1 is closed in every case.
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         pr_default.close(1);
         if ( AnyError == 0 )
         {
            // trnEnded tells AfterTrn to show the stored message and reset the form.
            context.CommitDataStores( "erpcorreos", pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "erpcorreos", pr_default);
            // Clearing wjLoc and nUserReturn cancels any pending redirect or return, so the page
            // is drawn again with the error messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
         IsModified = 0;
      }

      /// <summary>
      /// Makes every field read-only, including CorreosAsunto, CorreosBody and CorreosPie, which
      /// the Usrperfil check in E11082 leaves alone.
      /// </summary>
      protected void DisableAttributes089( )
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
         edtCorreosAsunto_Enabled = 0;
         AssignProp("", false, edtCorreosAsunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosAsunto_Enabled), 5, 0), true);
         edtCorreosBody_Enabled = 0;
         AssignProp("", false, edtCorreosBody_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosBody_Enabled), 5, 0), true);
         edtCorreosPie_Enabled = 0;
         AssignProp("", false, edtCorreosPie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPie_Enabled), 5, 0), true);
      }

      /// <summary>
      /// The order matters. standaloneStartupServer reads the posted mode and values,
      /// disable_std_buttons depends on that mode, and Process runs the event only after all of it
      /// is in place.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the start event (the signed-in user's check), then reads the posted form: the saved (Z)
      /// values, the hidden values and the fields, checks the hidden fields' hashes and runs the rules
      /// that need no mode. A plain request instead loads the profile that the URL names, outside
      /// insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11082 ();
         context.wbGlbDoneStart = 1;
         // Nothing is read or loaded if an error is already recorded at this point.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               Z156CorreosCodigo = (short)(context.localUtil.CToN( cgiGet( "Z156CorreosCodigo"), ",", "."));
               Z159CorreosDescripcion = cgiGet( "Z159CorreosDescripcion");
               Z165CorreosServidor = cgiGet( "Z165CorreosServidor");
               Z163CorreosPort = (int)(context.localUtil.CToN( cgiGet( "Z163CorreosPort"), ",", "."));
               Z166CorreosUser = cgiGet( "Z166CorreosUser");
               Z161CorreosPassword = cgiGet( "Z161CorreosPassword");
               Z155CorreosAutentificacion = (short)(context.localUtil.CToN( cgiGet( "Z155CorreosAutentificacion"), ",", "."));
               Z164CorreosSecurity = (short)(context.localUtil.CToN( cgiGet( "Z164CorreosSecurity"), ",", "."));
               Z158CorreosDeName = cgiGet( "Z158CorreosDeName");
               Z157CorreosDeMail = cgiGet( "Z157CorreosDeMail");
               Z160CorreosEstado = (short)(context.localUtil.CToN( cgiGet( "Z160CorreosEstado"), ",", "."));
               Z162CorreosPath = cgiGet( "Z162CorreosPath");
               Z167CorreosAsunto = cgiGet( "Z167CorreosAsunto");
               // IsConfirmed, IsModified and Mode come from hidden fields. The posted mode is one
               // of the values covered by the hsh check below.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // vCORREOSCODIGO becomes AV8CorreosCodigo, which standaloneModal copies into the
               // key in update and delete mode.
               AV8CorreosCodigo = (short)(context.localUtil.CToN( cgiGet( "vCORREOSCODIGO"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               /* Read variables values. */
               A1tbCountry = cgiGet( edttbCountry_Internalname);
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // The code must lie between 0 and 9999, matching its four-digit display. Example:
               // 12345 adds GXM_badnum, sets wbErr and stores code 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSCODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A156CorreosCodigo = 0;
               }
               else
               {
                  A156CorreosCodigo = (short)(context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", "."));
               }
               AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
               A159CorreosDescripcion = cgiGet( edtCorreosDescripcion_Internalname);
               AssignAttri("", false, "A159CorreosDescripcion", A159CorreosDescripcion);
               // Each text field is marked null when it is blank after right trimming, so "  " and
               // "" both set the n flag that goes beside the value to the insert and update
               // cursors.
               n159CorreosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A159CorreosDescripcion)) ? true : false);
               A165CorreosServidor = cgiGet( edtCorreosServidor_Internalname);
               AssignAttri("", false, "A165CorreosServidor", A165CorreosServidor);
               n165CorreosServidor = (String.IsNullOrEmpty(StringUtil.RTrim( A165CorreosServidor)) ? true : false);
               // The port must lie between 0 and 99999; 70000, for example, passes this range
               // check. A port of 0 is then marked null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCorreosPort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCorreosPort_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSPORT");
                  AnyError = 1;
                  GX_FocusControl = edtCorreosPort_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A163CorreosPort = 0;
               }
               else
               {
                  A163CorreosPort = (int)(context.localUtil.CToN( cgiGet( edtCorreosPort_Internalname), ",", "."));
               }
               AssignAttri("", false, "A163CorreosPort", StringUtil.LTrimStr( (decimal)(A163CorreosPort), 5, 0));
               n163CorreosPort = ((0==A163CorreosPort) ? true : false);
               A166CorreosUser = cgiGet( edtCorreosUser_Internalname);
               AssignAttri("", false, "A166CorreosUser", A166CorreosUser);
               n166CorreosUser = (String.IsNullOrEmpty(StringUtil.RTrim( A166CorreosUser)) ? true : false);
               A161CorreosPassword = cgiGet( edtCorreosPassword_Internalname);
               AssignAttri("", false, "A161CorreosPassword", A161CorreosPassword);
               n161CorreosPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A161CorreosPassword)) ? true : false);
               // Only a posted "1" gives 1. Any other value, including an absent checkbox, gives
               // 0, and the field is never null.
               A155CorreosAutentificacion = (short)(((StringUtil.StrCmp(cgiGet( chkCorreosAutentificacion_Internalname), "1")==0) ? 1 : 0));
               n155CorreosAutentificacion = false;
               AssignAttri("", false, "A155CorreosAutentificacion", StringUtil.Str( (decimal)(A155CorreosAutentificacion), 1, 0));
               A164CorreosSecurity = (short)(((StringUtil.StrCmp(cgiGet( chkCorreosSecurity_Internalname), "1")==0) ? 1 : 0));
               n164CorreosSecurity = false;
               AssignAttri("", false, "A164CorreosSecurity", StringUtil.Str( (decimal)(A164CorreosSecurity), 1, 0));
               A158CorreosDeName = cgiGet( edtCorreosDeName_Internalname);
               AssignAttri("", false, "A158CorreosDeName", A158CorreosDeName);
               n158CorreosDeName = (String.IsNullOrEmpty(StringUtil.RTrim( A158CorreosDeName)) ? true : false);
               A157CorreosDeMail = cgiGet( edtCorreosDeMail_Internalname);
               AssignAttri("", false, "A157CorreosDeMail", A157CorreosDeMail);
               n157CorreosDeMail = (String.IsNullOrEmpty(StringUtil.RTrim( A157CorreosDeMail)) ? true : false);
               cmbCorreosEstado.Name = cmbCorreosEstado_Internalname;
               cmbCorreosEstado.CurrentValue = cgiGet( cmbCorreosEstado_Internalname);
               // The combo's posted text is parsed as a number, and the state is never marked
               // null.
               A160CorreosEstado = (short)(NumberUtil.Val( cgiGet( cmbCorreosEstado_Internalname), "."));
               n160CorreosEstado = false;
               AssignAttri("", false, "A160CorreosEstado", StringUtil.Str( (decimal)(A160CorreosEstado), 1, 0));
               A162CorreosPath = cgiGet( edtCorreosPath_Internalname);
               AssignAttri("", false, "A162CorreosPath", A162CorreosPath);
               n162CorreosPath = (String.IsNullOrEmpty(StringUtil.RTrim( A162CorreosPath)) ? true : false);
               A167CorreosAsunto = cgiGet( edtCorreosAsunto_Internalname);
               AssignAttri("", false, "A167CorreosAsunto", A167CorreosAsunto);
               n167CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A167CorreosAsunto)) ? true : false);
               A168CorreosBody = cgiGet( edtCorreosBody_Internalname);
               AssignAttri("", false, "A168CorreosBody", A168CorreosBody);
               n168CorreosBody = (String.IsNullOrEmpty(StringUtil.RTrim( A168CorreosBody)) ? true : false);
               A169CorreosPie = cgiGet( edtCorreosPie_Internalname);
               AssignAttri("", false, "A169CorreosPie", A169CorreosPie);
               n169CorreosPie = (String.IsNullOrEmpty(StringUtil.RTrim( A169CorreosPie)) ? true : false);
               /* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshERPCorreos");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               forbiddenHiddens2 = new GXProperties();
               if ( IsUpd( ) || IsDlt( ) )
               {
                  forbiddenHiddens2.Add("CorreosCodigo", context.localUtil.Format( (decimal)(A156CorreosCodigo), "ZZZ9"));
               }
               hsh2 = cgiGet( "hsh2");
               // The hashes are checked in insert mode, or whenever the key still equals the one
               // first read. If either hash does not match the posted hsh or hsh2, the request is
               // logged and answered with 403. The method then returns before standaloneNotModal.
               if ( ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A156CorreosCodigo != Z156CorreosCodigo ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) || ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) ) )
               {
                  GXUtil.WriteLogError("erpcorreos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString()+forbiddenHiddens2.ToJSonString());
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
               // A plain request. With "viewer" as the first parameter, the page shows the row
               // named by the tbCountry and CorreosCodigo URL parameters in display mode, with the
               // buttons disabled.
               standaloneNotModal( ) ;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A156CorreosCodigo = (short)(NumberUtil.Val( GetPar( "CorreosCodigo"), "."));
                  AssignAttri("", false, "A156CorreosCodigo", StringUtil.LTrimStr( (decimal)(A156CorreosCodigo), 4, 0));
                  getEqualNoModal( ) ;
                  // The mode is set to display again after the read and before
                  // disable_std_buttons, which hides the confirm button and disables the fields
                  // for this mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Display mode takes the key from the page's parameter as update mode does.
                  if ( IsDsp( ) )
                  {
                     sMode9 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal( ) ;
                     Gx_mode = sMode9;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Outside insert mode the row is read for the current key; if it is absent,
                  // GXM_noinsert is reported on the country field.
                  standaloneModal( ) ;
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound9 != 1 )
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
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
      /// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
      /// Nothing runs while the start event sends the browser away with the form disabled (a user
      /// without access, sent to login.aspx).
      /// </summary>
      protected void Process( )
      {
         // Runs only for a POST whose form was not disabled by the Start event's redirect.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wjLocDisableFrm == 0 ) )
         {
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "EENTER." gives type "E" and rest "ENTER.". The trailing "." marks a
               // standard event and is cut off, leaving "ENTER", which calls btn_enter unless the
               // mode is display. Type "M" is skipped entirely.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           /* Execute user event: Start */
                           E11082 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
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
                  // Every non-"M" event is marked handled here, including event names that match
                  // none of the four branches above, for which nothing else runs.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
      /// next profile.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is set only by a commit in EndLevel089, so a rolled-back save shows no success
         // message.
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // standaloneNotModal runs before each standaloneModal because it resets Gx_BScreen to
            // 0, which the default state needs. In insert mode, the form is cleared and the
            // defaults are applied again, so the next new row starts with state 1.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll089( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The stored message is always cleared, so a later transaction in the same request cannot
         // show it again.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
      /// profile read-only, and display mode has no confirm button either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // The delete, first, previous, next, last and select controls and their separators are
         // hidden whatever the mode.
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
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
         // Display and delete modes both make every field read-only, so delete mode shows the row
         // it will remove without letting it be edited.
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
            DisableAttributes089( ) ;
         }
      }

      /// <summary>
      /// Adds a confirmation prompt for a confirmed post that has no errors: GXM_confdelete in
      /// delete mode and GXM_mustconfirm in every other mode.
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
