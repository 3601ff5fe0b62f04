/*
 * Loads, validates and looks up references for one group record keyed by country, document type
 * and folio, inside the norrerex page class. Load0X39 reads the row on the default connection,
 * copies each column and its null flag into the A fields, and pushes them to the page. ZM0X39(-8)
 * then saves those values as originals in the Z fields, and OnLoadActions0X39 fills in the agent
 * name and delivery address from the lanrabex connection. CheckExtendedTable0X39 checks foreign
 * keys and date ranges, setting AnyError and moving focus on each failure. The gxLoad_ methods
 * each answer one lookup with a short bracketed reply, and GetKey0X39 only tests whether the key
 * exists.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;

namespace GeneXus.Programs {
   public partial class norrerex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves original values into the Z fields so later edits can be compared against them.
      /// GX_JID 8 or 0 copies only the non-key columns, and it takes them from different places
      /// depending on whether a record is being inserted. GX_JID -8 copies every A field, including
      /// the keys, the country, the count and the user name. Any other code leaves the Z fields
      /// unchanged.
      /// </summary>
      protected void ZM0X39( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            // When not inserting, the originals come from slot 0 of the T000X8 buffers, so that
            // row must already have been fetched before this call. During an insert there is no
            // stored row, so the current A values become the baseline.
            if ( ! IsIns( )  )
            {
               Z500GrupoFecha = T000X8_A500GrupoFecha[0];
               Z501GrupoHora = T000X8_A501GrupoHora[0];
               Z487GrupoEstado = T000X8_A487GrupoEstado[0];
               Z494GrupoLinea1 = T000X8_A494GrupoLinea1[0];
               Z495GrupoLinea2 = T000X8_A495GrupoLinea2[0];
               Z496GrupoLinea3 = T000X8_A496GrupoLinea3[0];
               Z497GrupoLinea4 = T000X8_A497GrupoLinea4[0];
               Z498GrupoLinea5 = T000X8_A498GrupoLinea5[0];
               Z828GrupoTipoDespacho = T000X8_A828GrupoTipoDespacho[0];
               Z829GrupoIndTraslado = T000X8_A829GrupoIndTraslado[0];
               Z830GrupoIndServicio = T000X8_A830GrupoIndServicio[0];
               Z831GrupoPatente = T000X8_A831GrupoPatente[0];
               Z832GrupoRutTrans = T000X8_A832GrupoRutTrans[0];
               Z833GrupoRutChofer = T000X8_A833GrupoRutChofer[0];
               Z834GrupoNombreChofer = T000X8_A834GrupoNombreChofer[0];
               Z835GrupoFchSalida = T000X8_A835GrupoFchSalida[0];
               Z836GrupoHraSalida = T000X8_A836GrupoHraSalida[0];
               Z837GrupoFchLlegada = T000X8_A837GrupoFchLlegada[0];
               Z838GrupoPatenteCarro = T000X8_A838GrupoPatenteCarro[0];
               Z71UsrCod = T000X8_A71UsrCod[0];
               Z478CODIGOAGENTE = T000X8_A478CODIGOAGENTE[0];
               Z475AgenteLocalId = T000X8_A475AgenteLocalId[0];
            }
            else
            {
               Z500GrupoFecha = A500GrupoFecha;
               Z501GrupoHora = A501GrupoHora;
               Z487GrupoEstado = A487GrupoEstado;
               Z494GrupoLinea1 = A494GrupoLinea1;
               Z495GrupoLinea2 = A495GrupoLinea2;
               Z496GrupoLinea3 = A496GrupoLinea3;
               Z497GrupoLinea4 = A497GrupoLinea4;
               Z498GrupoLinea5 = A498GrupoLinea5;
               Z828GrupoTipoDespacho = A828GrupoTipoDespacho;
               Z829GrupoIndTraslado = A829GrupoIndTraslado;
               Z830GrupoIndServicio = A830GrupoIndServicio;
               Z831GrupoPatente = A831GrupoPatente;
               Z832GrupoRutTrans = A832GrupoRutTrans;
               Z833GrupoRutChofer = A833GrupoRutChofer;
               Z834GrupoNombreChofer = A834GrupoNombreChofer;
               Z835GrupoFchSalida = A835GrupoFchSalida;
               Z836GrupoHraSalida = A836GrupoHraSalida;
               Z837GrupoFchLlegada = A837GrupoFchLlegada;
               Z838GrupoPatenteCarro = A838GrupoPatenteCarro;
               Z71UsrCod = A71UsrCod;
               Z478CODIGOAGENTE = A478CODIGOAGENTE;
               Z475AgenteLocalId = A475AgenteLocalId;
            }
         }
         // Unlike codes 8 and 0, this branch also saves the key fields, A1tbCountry, GrupoCantidad
         // and UsrName. Load0X39 uses it right after copying a freshly read row.
         if ( (GX_JID==-8) )
         {
            Z14TipoDTE = A14TipoDTE;
            Z499GrupoFolio = A499GrupoFolio;
            Z500GrupoFecha = A500GrupoFecha;
            Z501GrupoHora = A501GrupoHora;
            Z487GrupoEstado = A487GrupoEstado;
            Z494GrupoLinea1 = A494GrupoLinea1;
            Z495GrupoLinea2 = A495GrupoLinea2;
            Z496GrupoLinea3 = A496GrupoLinea3;
            Z497GrupoLinea4 = A497GrupoLinea4;
            Z498GrupoLinea5 = A498GrupoLinea5;
            Z828GrupoTipoDespacho = A828GrupoTipoDespacho;
            Z829GrupoIndTraslado = A829GrupoIndTraslado;
            Z830GrupoIndServicio = A830GrupoIndServicio;
            Z831GrupoPatente = A831GrupoPatente;
            Z832GrupoRutTrans = A832GrupoRutTrans;
            Z833GrupoRutChofer = A833GrupoRutChofer;
            Z834GrupoNombreChofer = A834GrupoNombreChofer;
            Z835GrupoFchSalida = A835GrupoFchSalida;
            Z836GrupoHraSalida = A836GrupoHraSalida;
            Z837GrupoFchLlegada = A837GrupoFchLlegada;
            Z838GrupoPatenteCarro = A838GrupoPatenteCarro;
            Z1tbCountry = A1tbCountry;
            Z71UsrCod = A71UsrCod;
            Z478CODIGOAGENTE = A478CODIGOAGENTE;
            Z475AgenteLocalId = A475AgenteLocalId;
            Z504GrupoCantidad = A504GrupoCantidad;
            Z72UsrName = A72UsrName;
         }
      }

      /// <summary>
      /// Does the setup that is the same in every mode: it locks the status combo and the delete
      /// button, checks that the country exists, and fetches the group count.
      /// </summary>
      protected void standaloneNotModal( )
      {
         cmbGrupoEstado.Enabled = 0;
         AssignProp("", false, cmbGrupoEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGrupoEstado.Enabled), 5, 0), true);
         cmbGrupoEstado.Enabled = 0;
         AssignProp("", false, cmbGrupoEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGrupoEstado.Enabled), 5, 0), true);
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         // Cursor 6 checks the country. Status 101 marks no row; in that case a ForeignKeyNotFound
         // message is raised on TBCOUNTRY and AnyError is set, but the method keeps going.
         pr_default.execute(6, new Object[] {A1tbCountry});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(6);
         /* Using cursor T000X14 */
         pr_default.execute(8, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A504GrupoCantidad = T000X14_A504GrupoCantidad[0];
            n504GrupoCantidad = T000X14_n504GrupoCantidad[0];
         }
         else
         {
            A504GrupoCantidad = 0;
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         }
         // O504GrupoCantidad keeps the count as read, so later steps have a starting value to
         // compare with. The null flag is cleared again, so the count is treated as a real number.
         // Example: no row gives A504=0 and O504=0, and the page shows "0" (LTrimStr allows up to
         // 4 digits).
         O504GrupoCantidad = A504GrupoCantidad;
         n504GrupoCantidad = false;
         AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         pr_default.close(8);
      }

      /// <summary>
      /// Depends only on Gx_mode. "DSP" disables the enter button; any other mode enables it. The
      /// state is pushed to the page on every call. CheckExtendedTable0X39 calls this before any of
      /// its checks.
      /// </summary>
      protected void standaloneModal( )
      {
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
      }

      /// <summary>
      /// Reads the whole row by key with cursor 9. When a row is found, RcdFound39 becomes 1 and
      /// each column is copied with its null flag and sent to the page. Dates are formatted as
      /// "99/99/9999", the single-digit indicators with width 1, and the agent code with up to 9
      /// digits. When no row is found, neither the A fields nor RcdFound39 are set here.
      /// OnLoadActions0X39 runs in both cases.
      /// </summary>
      protected void Load0X39( )
      {
         /* Using cursor T000X16 */
         pr_default.execute(9, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound39 = 1;
            A500GrupoFecha = T000X16_A500GrupoFecha[0];
            n500GrupoFecha = T000X16_n500GrupoFecha[0];
            AssignAttri("", false, "A500GrupoFecha", context.localUtil.Format(A500GrupoFecha, "99/99/9999"));
            A501GrupoHora = T000X16_A501GrupoHora[0];
            n501GrupoHora = T000X16_n501GrupoHora[0];
            AssignAttri("", false, "A501GrupoHora", A501GrupoHora);
            A72UsrName = T000X16_A72UsrName[0];
            n72UsrName = T000X16_n72UsrName[0];
            AssignAttri("", false, "A72UsrName", A72UsrName);
            A487GrupoEstado = T000X16_A487GrupoEstado[0];
            n487GrupoEstado = T000X16_n487GrupoEstado[0];
            AssignAttri("", false, "A487GrupoEstado", A487GrupoEstado);
            A494GrupoLinea1 = T000X16_A494GrupoLinea1[0];
            n494GrupoLinea1 = T000X16_n494GrupoLinea1[0];
            AssignAttri("", false, "A494GrupoLinea1", A494GrupoLinea1);
            A495GrupoLinea2 = T000X16_A495GrupoLinea2[0];
            n495GrupoLinea2 = T000X16_n495GrupoLinea2[0];
            AssignAttri("", false, "A495GrupoLinea2", A495GrupoLinea2);
            A496GrupoLinea3 = T000X16_A496GrupoLinea3[0];
            n496GrupoLinea3 = T000X16_n496GrupoLinea3[0];
            AssignAttri("", false, "A496GrupoLinea3", A496GrupoLinea3);
            A497GrupoLinea4 = T000X16_A497GrupoLinea4[0];
            n497GrupoLinea4 = T000X16_n497GrupoLinea4[0];
            AssignAttri("", false, "A497GrupoLinea4", A497GrupoLinea4);
            A498GrupoLinea5 = T000X16_A498GrupoLinea5[0];
            n498GrupoLinea5 = T000X16_n498GrupoLinea5[0];
            AssignAttri("", false, "A498GrupoLinea5", A498GrupoLinea5);
            A828GrupoTipoDespacho = T000X16_A828GrupoTipoDespacho[0];
            n828GrupoTipoDespacho = T000X16_n828GrupoTipoDespacho[0];
            AssignAttri("", false, "A828GrupoTipoDespacho", StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0));
            A829GrupoIndTraslado = T000X16_A829GrupoIndTraslado[0];
            n829GrupoIndTraslado = T000X16_n829GrupoIndTraslado[0];
            AssignAttri("", false, "A829GrupoIndTraslado", StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0));
            A830GrupoIndServicio = T000X16_A830GrupoIndServicio[0];
            n830GrupoIndServicio = T000X16_n830GrupoIndServicio[0];
            AssignAttri("", false, "A830GrupoIndServicio", StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0));
            A831GrupoPatente = T000X16_A831GrupoPatente[0];
            n831GrupoPatente = T000X16_n831GrupoPatente[0];
            AssignAttri("", false, "A831GrupoPatente", A831GrupoPatente);
            A832GrupoRutTrans = T000X16_A832GrupoRutTrans[0];
            n832GrupoRutTrans = T000X16_n832GrupoRutTrans[0];
            AssignAttri("", false, "A832GrupoRutTrans", A832GrupoRutTrans);
            A833GrupoRutChofer = T000X16_A833GrupoRutChofer[0];
            n833GrupoRutChofer = T000X16_n833GrupoRutChofer[0];
            AssignAttri("", false, "A833GrupoRutChofer", A833GrupoRutChofer);
            A834GrupoNombreChofer = T000X16_A834GrupoNombreChofer[0];
            n834GrupoNombreChofer = T000X16_n834GrupoNombreChofer[0];
            AssignAttri("", false, "A834GrupoNombreChofer", A834GrupoNombreChofer);
            A835GrupoFchSalida = T000X16_A835GrupoFchSalida[0];
            n835GrupoFchSalida = T000X16_n835GrupoFchSalida[0];
            AssignAttri("", false, "A835GrupoFchSalida", context.localUtil.Format(A835GrupoFchSalida, "99/99/9999"));
            A836GrupoHraSalida = T000X16_A836GrupoHraSalida[0];
            n836GrupoHraSalida = T000X16_n836GrupoHraSalida[0];
            AssignAttri("", false, "A836GrupoHraSalida", A836GrupoHraSalida);
            A837GrupoFchLlegada = T000X16_A837GrupoFchLlegada[0];
            n837GrupoFchLlegada = T000X16_n837GrupoFchLlegada[0];
            AssignAttri("", false, "A837GrupoFchLlegada", context.localUtil.Format(A837GrupoFchLlegada, "99/99/9999"));
            A838GrupoPatenteCarro = T000X16_A838GrupoPatenteCarro[0];
            n838GrupoPatenteCarro = T000X16_n838GrupoPatenteCarro[0];
            AssignAttri("", false, "A838GrupoPatenteCarro", A838GrupoPatenteCarro);
            A71UsrCod = T000X16_A71UsrCod[0];
            n71UsrCod = T000X16_n71UsrCod[0];
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
            A478CODIGOAGENTE = T000X16_A478CODIGOAGENTE[0];
            n478CODIGOAGENTE = T000X16_n478CODIGOAGENTE[0];
            AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
            A475AgenteLocalId = T000X16_A475AgenteLocalId[0];
            n475AgenteLocalId = T000X16_n475AgenteLocalId[0];
            AssignAttri("", false, "A475AgenteLocalId", A475AgenteLocalId);
            // The count is copied here without being sent to the page; OnLoadActions0X39 sends it
            // immediately afterwards.
            A504GrupoCantidad = T000X16_A504GrupoCantidad[0];
            n504GrupoCantidad = T000X16_n504GrupoCantidad[0];
            // Must come after every copy above, so the originals saved in the Z fields match the
            // row that was just read.
            ZM0X39( -8) ;
         }
         pr_default.close(9);
         OnLoadActions0X39( ) ;
      }

      /// <summary>
      /// Resets the count's starting value, then fetches the agent name (lanrabex cursor 1, by
      /// country and agent code) and the delivery address (lanrabex cursor 2, which also uses the
      /// local id). No cursor status is tested here; missing agent or local rows are reported by
      /// CheckExtendedTable0X39.
      /// </summary>
      protected void OnLoadActions0X39( )
      {
         O504GrupoCantidad = A504GrupoCantidad;
         n504GrupoCantidad = false;
         AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
         /* Using cursor T000X11 */
         pr_lanrabex.execute(1, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
         A486RZAGENTE = T000X11_A486RZAGENTE[0];
         n486RZAGENTE = T000X11_n486RZAGENTE[0];
         AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
         pr_lanrabex.close(1);
         /* Using cursor T000X12 */
         pr_lanrabex.execute(2, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
         A472AgenteDirDest = T000X12_A472AgenteDirDest[0];
         n472AgenteDirDest = T000X12_n472AgenteDirDest[0];
         AssignAttri("", false, "A472AgenteDirDest", A472AgenteDirDest);
         pr_lanrabex.close(2);
      }

      /// <summary>
      /// Checks the user, agent, local and date fields. Each failure adds a message, sets AnyError
      /// to 1 and moves focus, then checking continues, so every problem is listed together. The
      /// name lookups also refresh the displayed user name, agent name and address.
      /// </summary>
      protected void CheckExtendedTable0X39( )
      {
         nIsDirty_39 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000X10 */
         pr_default.execute(7, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         // A missing user is reported only when both the country and the user code are non-blank
         // after RTrim. A blank user code counts as no user given, so it raises no error.
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A71UsrCod)) ) )
            {
               GX_msglist.addItem("No existe 'Usuario'.", "ForeignKeyNotFound", 1, "USRCOD");
               AnyError = 1;
               GX_FocusControl = edtUsrCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // UsrName is read from the buffer whether or not the user was found, which keeps the
         // displayed name in step with the code just checked.
         A72UsrName = T000X10_A72UsrName[0];
         n72UsrName = T000X10_n72UsrName[0];
         AssignAttri("", false, "A72UsrName", A72UsrName);
         pr_default.close(7);
         /* Using cursor T000X11 */
         pr_lanrabex.execute(1, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
         if ( (pr_lanrabex.getStatus(1) == 101) )
         {
            // The agent check is skipped when the country is blank or the agent code is 0, so 0
            // means no agent was chosen.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || (0==A478CODIGOAGENTE) ) )
            {
               GX_msglist.addItem("No existe 'AGENTE'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A486RZAGENTE = T000X11_A486RZAGENTE[0];
         n486RZAGENTE = T000X11_n486RZAGENTE[0];
         AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
         pr_lanrabex.close(1);
         /* Using cursor T000X12 */
         pr_lanrabex.execute(2, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
         if ( (pr_lanrabex.getStatus(2) == 101) )
         {
            // A missing local is reported only when the country, a non-zero agent code and a
            // non-blank local id are all present. Focus goes to the agent code field, not to a
            // local id control.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || (0==A478CODIGOAGENTE) || String.IsNullOrEmpty(StringUtil.RTrim( A475AgenteLocalId)) ) )
            {
               GX_msglist.addItem("No existe 'Local'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
               AnyError = 1;
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A472AgenteDirDest = T000X12_A472AgenteDirDest[0];
         n472AgenteDirDest = T000X12_n472AgenteDirDest[0];
         AssignAttri("", false, "A472AgenteDirDest", A472AgenteDirDest);
         pr_lanrabex.close(2);
         // An empty date (DateTime.MinValue) is accepted. Otherwise its date part must be on or
         // after 1753-01-01. Example: 1752-12-31 fails with OutOfRange on GRUPOFECHA, while
         // 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A500GrupoFecha) || ( DateTimeUtil.ResetTime ( A500GrupoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "GRUPOFECHA");
            AnyError = 1;
            GX_FocusControl = edtGrupoFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The departure date uses the same empty-or-from-1753 rule, with its own message and
         // focus target.
         if ( ! ( (DateTime.MinValue==A835GrupoFchSalida) || ( DateTimeUtil.ResetTime ( A835GrupoFchSalida ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Salida fuera de rango", "OutOfRange", 1, "GRUPOFCHSALIDA");
            AnyError = 1;
            GX_FocusControl = edtGrupoFchSalida_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The arrival date uses the same rule as well. No check compares arrival with departure.
         if ( ! ( (DateTime.MinValue==A837GrupoFchLlegada) || ( DateTimeUtil.ResetTime ( A837GrupoFchLlegada ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Llegada fuera de rango", "OutOfRange", 1, "GRUPOFCHLLEGADA");
            AnyError = 1;
            GX_FocusControl = edtGrupoFchLlegada_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// This closes exactly the cursors that CheckExtendedTable0X39 opens (default 7, lanrabex 1 and
      /// 2), so an early exit leaves none of them open.
      /// </summary>
      protected void CloseExtendedTableCursors0X39( )
      {
         pr_default.close(7);
         pr_lanrabex.close(1);
         pr_lanrabex.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a single user-name lookup for the page. It writes [["name"]], or [["name"],101]
      /// when cursor 10 finds no user. The parameters hide the country and user fields of the same
      /// names, but n71UsrCod still comes from the field. Example: a stored name "AB  " is
      /// right-trimmed and escaped, giving [["AB"]].
      /// </summary>
      protected void gxLoad_10( string A1tbCountry ,
                                string A71UsrCod )
      {
         /* Using cursor T000X17 */
         pr_default.execute(10, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
         if ( (pr_default.getStatus(10) == 101) )
         {
            // Same blank-key rule as in CheckExtendedTable0X39: no message unless both the country
            // and the user code are given.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A71UsrCod)) ) )
            {
               GX_msglist.addItem("No existe 'Usuario'.", "ForeignKeyNotFound", 1, "USRCOD");
               AnyError = 1;
               GX_FocusControl = edtUsrCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A72UsrName = T000X17_A72UsrName[0];
         n72UsrName = T000X17_n72UsrName[0];
         AssignAttri("", false, "A72UsrName", A72UsrName);
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is built piece by piece: an outer array whose first element is a one-item
         // array holding the quoted value.
         AddString( "[[") ;
         AddString( "\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A72UsrName))) ;
         AddString( "\"") ;
         AddString( "]") ;
         // Status is tested again after the message logic. The trailing 101 lets the caller tell a
         // missing user apart from an empty name.
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(10);
      }

      /// <summary>
      /// Same reply shape as gxLoad_10, but for the agent name and using cursor 3 on the lanrabex
      /// connection.
      /// </summary>
      protected void gxLoad_11( string A1tbCountry ,
                                int A478CODIGOAGENTE )
      {
         /* Using cursor T000X18 */
         pr_lanrabex.execute(3, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
         // Skips the error for a blank country or an agent code of 0, matching the agent check in
         // CheckExtendedTable0X39.
         if ( (pr_lanrabex.getStatus(3) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || (0==A478CODIGOAGENTE) ) )
            {
               GX_msglist.addItem("No existe 'AGENTE'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A486RZAGENTE = T000X18_A486RZAGENTE[0];
         n486RZAGENTE = T000X18_n486RZAGENTE[0];
         AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A486RZAGENTE))) ;
         AddString( "\"") ;
         AddString( "]") ;
         // Adds the 101 marker only when no agent row matched; otherwise the reply holds just the
         // name.
         if ( (pr_lanrabex.getStatus(3) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_lanrabex.close(3);
      }

      /// <summary>
      /// Looks up a local's delivery address with lanrabex cursor 4, using country, agent code and
      /// local id. It returns the same reply shape as gxLoad_10 and reports a missing row only when
      /// all three key parts are given.
      /// </summary>
      protected void gxLoad_12( string A1tbCountry ,
                                int A478CODIGOAGENTE ,
                                string A475AgenteLocalId )
      {
         /* Using cursor T000X19 */
         pr_lanrabex.execute(4, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
         if ( (pr_lanrabex.getStatus(4) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) || (0==A478CODIGOAGENTE) || String.IsNullOrEmpty(StringUtil.RTrim( A475AgenteLocalId)) ) )
            {
               GX_msglist.addItem("No existe 'Local'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
               AnyError = 1;
               // As in CheckExtendedTable0X39, a missing local moves focus to the agent code
               // field.
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A472AgenteDirDest = T000X19_A472AgenteDirDest[0];
         n472AgenteDirDest = T000X19_n472AgenteDirDest[0];
         AssignAttri("", false, "A472AgenteDirDest", A472AgenteDirDest);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"") ;
         AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A472AgenteDirDest))) ;
         AddString( "\"") ;
         AddString( "]") ;
         if ( (pr_lanrabex.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_lanrabex.close(4);
      }

      /// <summary>
      /// Only tests whether the key exists, using cursor 11, and sets RcdFound39 to 1 or 0. Unlike
      /// Load0X39, it sets the flag in both cases and changes no other field.
      /// </summary>
      protected void GetKey0X39( )
      {
         pr_default.execute(11, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound39 = 1;
         }
         else
         {
            RcdFound39 = 0;
         }
         pr_default.close(11);
      }
   }
}
