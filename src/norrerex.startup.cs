/*
 * Runs the startup of a web form for one group record and dispatches the event it was posted with.
 * UserMain and UserMainFullajax both go through standaloneStartup, which calls four steps in
 * order: the server-side startup that reads the request, hiding of the standard buttons,
 * enableDisable, and Process. On a POST, the startup reads the Z hidden copies and the edited A
 * values into fields. It sets a null flag for each value, checks agent codes and dates, and
 * compares a hash over GrupoEstado and Gx_mode with the posted one, answering 403 when they
 * differ. On other requests it loads the record named by the query parameters or by the current
 * mode. AnyError is shared by all these steps and gates what runs after an error.
 */
using System;
using System.Diagnostics;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class norrerex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry for an ordinary request; all of its work is done in standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The environment and transaction are initialized before the startup runs, and the form is
      /// drawn only after UserMain. The drawing therefore shows the values, messages and visibility
      /// that the startup assigned, and the closing hidden fields are sent last.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// The order matters: the server startup reads Gx_mode and the record first, and
      /// disable_std_buttons and Process both test that mode. When the server startup returns early
      /// on a failed hash check, the remaining three calls still run, with AnyError already 1.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, so code that consults
         // it can tell whether Start has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E110X2 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone transaction. */
         assign_properties_default( ) ;
         // If the Start event or the default properties raised an error, neither the posted values
         // nor the query parameters are read.
         if ( ( AnyError == 0 ) )
         {
            // A POST carries the form back, so values are read from the request; any other method
            // is a first load of the form.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               // Numeric hidden values are parsed with CToN, given "," and "." as the separator
               // characters, and then cast to the field's type.
               Z14TipoDTE = (short)(context.localUtil.CToN( cgiGet( "Z14TipoDTE"), ",", "."));
               Z499GrupoFolio = (long)(context.localUtil.CToN( cgiGet( "Z499GrupoFolio"), ",", "."));
               // The saved date is parsed with date format 0 and not validated. The edited dates
               // read further down use format 2 and are checked with VCDate first.
               Z500GrupoFecha = context.localUtil.CToD( cgiGet( "Z500GrupoFecha"), 0);
               // Each n flag marks its attribute as null: a MinValue date, a number equal to 0, or
               // a string that is empty after RTrim, so "   " counts as null. These flags test the
               // A value as it stands before the edit fields are read below, and each one is
               // recomputed after its field is read.
               n500GrupoFecha = ((DateTime.MinValue==A500GrupoFecha) ? true : false);
               Z501GrupoHora = cgiGet( "Z501GrupoHora");
               n501GrupoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A501GrupoHora)) ? true : false);
               Z487GrupoEstado = cgiGet( "Z487GrupoEstado");
               Z494GrupoLinea1 = cgiGet( "Z494GrupoLinea1");
               n494GrupoLinea1 = (String.IsNullOrEmpty(StringUtil.RTrim( A494GrupoLinea1)) ? true : false);
               Z495GrupoLinea2 = cgiGet( "Z495GrupoLinea2");
               n495GrupoLinea2 = (String.IsNullOrEmpty(StringUtil.RTrim( A495GrupoLinea2)) ? true : false);
               Z496GrupoLinea3 = cgiGet( "Z496GrupoLinea3");
               n496GrupoLinea3 = (String.IsNullOrEmpty(StringUtil.RTrim( A496GrupoLinea3)) ? true : false);
               Z497GrupoLinea4 = cgiGet( "Z497GrupoLinea4");
               n497GrupoLinea4 = (String.IsNullOrEmpty(StringUtil.RTrim( A497GrupoLinea4)) ? true : false);
               Z498GrupoLinea5 = cgiGet( "Z498GrupoLinea5");
               n498GrupoLinea5 = (String.IsNullOrEmpty(StringUtil.RTrim( A498GrupoLinea5)) ? true : false);
               Z828GrupoTipoDespacho = (short)(context.localUtil.CToN( cgiGet( "Z828GrupoTipoDespacho"), ",", "."));
               // For numeric attributes, 0 is the null value: an A828GrupoTipoDespacho of 0 sets
               // n828GrupoTipoDespacho to true.
               n828GrupoTipoDespacho = (bool)((0==A828GrupoTipoDespacho) ? true : false);
               Z829GrupoIndTraslado = (short)(context.localUtil.CToN( cgiGet( "Z829GrupoIndTraslado"), ",", "."));
               n829GrupoIndTraslado = (bool)((0==A829GrupoIndTraslado) ? true : false);
               Z830GrupoIndServicio = (short)(context.localUtil.CToN( cgiGet( "Z830GrupoIndServicio"), ",", "."));
               n830GrupoIndServicio = (bool)((0==A830GrupoIndServicio) ? true : false);
               Z831GrupoPatente = cgiGet( "Z831GrupoPatente");
               n831GrupoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A831GrupoPatente)) ? true : false);
               Z832GrupoRutTrans = cgiGet( "Z832GrupoRutTrans");
               n832GrupoRutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A832GrupoRutTrans)) ? true : false);
               Z833GrupoRutChofer = cgiGet( "Z833GrupoRutChofer");
               n833GrupoRutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A833GrupoRutChofer)) ? true : false);
               Z834GrupoNombreChofer = cgiGet( "Z834GrupoNombreChofer");
               n834GrupoNombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A834GrupoNombreChofer)) ? true : false);
               Z835GrupoFchSalida = context.localUtil.CToD( cgiGet( "Z835GrupoFchSalida"), 0);
               n835GrupoFchSalida = ((DateTime.MinValue==A835GrupoFchSalida) ? true : false);
               Z836GrupoHraSalida = cgiGet( "Z836GrupoHraSalida");
               n836GrupoHraSalida = (String.IsNullOrEmpty(StringUtil.RTrim( A836GrupoHraSalida)) ? true : false);
               Z837GrupoFchLlegada = context.localUtil.CToD( cgiGet( "Z837GrupoFchLlegada"), 0);
               n837GrupoFchLlegada = ((DateTime.MinValue==A837GrupoFchLlegada) ? true : false);
               Z838GrupoPatenteCarro = cgiGet( "Z838GrupoPatenteCarro");
               n838GrupoPatenteCarro = (String.IsNullOrEmpty(StringUtil.RTrim( A838GrupoPatenteCarro)) ? true : false);
               Z71UsrCod = cgiGet( "Z71UsrCod");
               n71UsrCod = (String.IsNullOrEmpty(StringUtil.RTrim( A71UsrCod)) ? true : false);
               Z478CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "Z478CODIGOAGENTE"), ",", "."));
               n478CODIGOAGENTE = (bool)((0==A478CODIGOAGENTE) ? true : false);
               Z475AgenteLocalId = cgiGet( "Z475AgenteLocalId");
               n475AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A475AgenteLocalId)) ? true : false);
               // This copy is read from its own hidden field, apart from the GRUPOCANTIDAD value
               // that A504GrupoCantidad gets a few lines below.
               O504GrupoCantidad = (short)(context.localUtil.CToN( cgiGet( "O504GrupoCantidad"), ",", "."));
               // IsConfirmed comes back from the client, so a group confirmed on one request stays
               // confirmed on the next one; set_caption reads it.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is taken from the posted "Mode" field, and every IsDsp, IsDlt and IsIns
               // test made later in this request depends on it. It is also one of the values
               // covered by the hash check below.
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_218 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_218"), ",", "."));
               nRC_GXsfl_227 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_227"), ",", "."));
               // A504GrupoCantidad is read from a hidden field, not from an edit control.
               A504GrupoCantidad = (short)(context.localUtil.CToN( cgiGet( "GRUPOCANTIDAD"), ",", "."));
               // The country code is upper-cased before it is stored, so a posted "ab" becomes
               // "AB". AssignAttri then reports the new value under the attribute's name.
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               cmbTipoDTE.Name = cmbTipoDTE_Internalname;
               cmbTipoDTE.CurrentValue = cgiGet( cmbTipoDTE_Internalname);
               // The combo keeps the raw posted text as its CurrentValue, while the attribute gets
               // the number parsed from it with NumberUtil.Val using "." as the separator.
               A14TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbTipoDTE_Internalname), "."));
               // LTrimStr renders the number with width 3 and no decimals, left-trimmed, so 33 is
               // reported as "33".
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               A499GrupoFolio = (long)(context.localUtil.CToN( cgiGet( edtGrupoFolio_Internalname), ",", "."));
               AssignAttri("", false, "A499GrupoFolio", StringUtil.LTrimStr( (decimal)(A499GrupoFolio), 10, 0));
               // Only codes from 0 to 999999999 are accepted. A posted "-5" or "1000000000" adds
               // GXM_badnum for CODIGOAGENTE, sets AnyError and wbErr, moves focus to the field
               // and resets the code to 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CODIGOAGENTE");
                  AnyError = 1;
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A478CODIGOAGENTE = 0;
                  n478CODIGOAGENTE = false;
                  AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
               }
               else
               {
                  A478CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
                  n478CODIGOAGENTE = false;
                  AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
               }
               // The null flag is recomputed from the final value, so a rejected code ends as 0
               // and is marked null even though the error branch had set the flag to false.
               n478CODIGOAGENTE = (bool)((0==A478CODIGOAGENTE) ? true : false);
               // The agent name, address, user name and GrupoEstado get their null flag set to
               // false and not recomputed. An empty posted value for any of them is therefore
               // never marked null.
               A486RZAGENTE = StringUtil.Upper( cgiGet( edtRZAGENTE_Internalname));
               n486RZAGENTE = false;
               AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
               A475AgenteLocalId = StringUtil.Upper( cgiGet( edtAgenteLocalId_Internalname));
               n475AgenteLocalId = false;
               AssignAttri("", false, "A475AgenteLocalId", A475AgenteLocalId);
               n475AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A475AgenteLocalId)) ? true : false);
               A472AgenteDirDest = StringUtil.Upper( cgiGet( edtAgenteDirDest_Internalname));
               n472AgenteDirDest = false;
               AssignAttri("", false, "A472AgenteDirDest", A472AgenteDirDest);
               cmbGrupoTipoDespacho.Name = cmbGrupoTipoDespacho_Internalname;
               cmbGrupoTipoDespacho.CurrentValue = cgiGet( cmbGrupoTipoDespacho_Internalname);
               // The combo value is parsed as a number and reported with width 1 and no decimals;
               // the value 0 marks the field null.
               A828GrupoTipoDespacho = (short)(NumberUtil.Val( cgiGet( cmbGrupoTipoDespacho_Internalname), "."));
               n828GrupoTipoDespacho = false;
               AssignAttri("", false, "A828GrupoTipoDespacho", StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0));
               n828GrupoTipoDespacho = (bool)((0==A828GrupoTipoDespacho) ? true : false);
               cmbGrupoIndTraslado.Name = cmbGrupoIndTraslado_Internalname;
               cmbGrupoIndTraslado.CurrentValue = cgiGet( cmbGrupoIndTraslado_Internalname);
               A829GrupoIndTraslado = (short)(NumberUtil.Val( cgiGet( cmbGrupoIndTraslado_Internalname), "."));
               n829GrupoIndTraslado = false;
               AssignAttri("", false, "A829GrupoIndTraslado", StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0));
               n829GrupoIndTraslado = (bool)((0==A829GrupoIndTraslado) ? true : false);
               A831GrupoPatente = cgiGet( edtGrupoPatente_Internalname);
               n831GrupoPatente = false;
               AssignAttri("", false, "A831GrupoPatente", A831GrupoPatente);
               n831GrupoPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A831GrupoPatente)) ? true : false);
               A838GrupoPatenteCarro = cgiGet( edtGrupoPatenteCarro_Internalname);
               n838GrupoPatenteCarro = false;
               AssignAttri("", false, "A838GrupoPatenteCarro", A838GrupoPatenteCarro);
               n838GrupoPatenteCarro = (String.IsNullOrEmpty(StringUtil.RTrim( A838GrupoPatenteCarro)) ? true : false);
               A833GrupoRutChofer = cgiGet( edtGrupoRutChofer_Internalname);
               n833GrupoRutChofer = false;
               AssignAttri("", false, "A833GrupoRutChofer", A833GrupoRutChofer);
               n833GrupoRutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A833GrupoRutChofer)) ? true : false);
               A834GrupoNombreChofer = cgiGet( edtGrupoNombreChofer_Internalname);
               n834GrupoNombreChofer = false;
               AssignAttri("", false, "A834GrupoNombreChofer", A834GrupoNombreChofer);
               n834GrupoNombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A834GrupoNombreChofer)) ? true : false);
               // VCDate returning 0 means the text is not a valid date in format 2. The field then
               // gets a GXM_faildate error labelled "Fecha Salida" and focus, and its date is set
               // to MinValue, which the flag below turns into null.
               if ( context.localUtil.VCDate( cgiGet( edtGrupoFchSalida_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Salida"}), 1, "GRUPOFCHSALIDA");
                  AnyError = 1;
                  GX_FocusControl = edtGrupoFchSalida_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A835GrupoFchSalida = DateTime.MinValue;
                  n835GrupoFchSalida = false;
                  AssignAttri("", false, "A835GrupoFchSalida", context.localUtil.Format(A835GrupoFchSalida, "99/99/9999"));
               }
               else
               {
                  A835GrupoFchSalida = context.localUtil.CToD( cgiGet( edtGrupoFchSalida_Internalname), 2);
                  n835GrupoFchSalida = false;
                  AssignAttri("", false, "A835GrupoFchSalida", context.localUtil.Format(A835GrupoFchSalida, "99/99/9999"));
               }
               // After a rejected date the value is MinValue, so this marks it null; a valid date
               // leaves the flag false.
               n835GrupoFchSalida = ((DateTime.MinValue==A835GrupoFchSalida) ? true : false);
               A836GrupoHraSalida = cgiGet( edtGrupoHraSalida_Internalname);
               n836GrupoHraSalida = false;
               AssignAttri("", false, "A836GrupoHraSalida", A836GrupoHraSalida);
               n836GrupoHraSalida = (String.IsNullOrEmpty(StringUtil.RTrim( A836GrupoHraSalida)) ? true : false);
               if ( context.localUtil.VCDate( cgiGet( edtGrupoFchLlegada_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Llegada"}), 1, "GRUPOFCHLLEGADA");
                  AnyError = 1;
                  GX_FocusControl = edtGrupoFchLlegada_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A837GrupoFchLlegada = DateTime.MinValue;
                  n837GrupoFchLlegada = false;
                  AssignAttri("", false, "A837GrupoFchLlegada", context.localUtil.Format(A837GrupoFchLlegada, "99/99/9999"));
               }
               else
               {
                  A837GrupoFchLlegada = context.localUtil.CToD( cgiGet( edtGrupoFchLlegada_Internalname), 2);
                  n837GrupoFchLlegada = false;
                  AssignAttri("", false, "A837GrupoFchLlegada", context.localUtil.Format(A837GrupoFchLlegada, "99/99/9999"));
               }
               n837GrupoFchLlegada = ((DateTime.MinValue==A837GrupoFchLlegada) ? true : false);
               cmbGrupoIndServicio.Name = cmbGrupoIndServicio_Internalname;
               cmbGrupoIndServicio.CurrentValue = cgiGet( cmbGrupoIndServicio_Internalname);
               A830GrupoIndServicio = (short)(NumberUtil.Val( cgiGet( cmbGrupoIndServicio_Internalname), "."));
               n830GrupoIndServicio = false;
               AssignAttri("", false, "A830GrupoIndServicio", StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0));
               n830GrupoIndServicio = (bool)((0==A830GrupoIndServicio) ? true : false);
               A832GrupoRutTrans = cgiGet( edtGrupoRutTrans_Internalname);
               n832GrupoRutTrans = false;
               AssignAttri("", false, "A832GrupoRutTrans", A832GrupoRutTrans);
               n832GrupoRutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A832GrupoRutTrans)) ? true : false);
               if ( context.localUtil.VCDate( cgiGet( edtGrupoFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "GRUPOFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtGrupoFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A500GrupoFecha = DateTime.MinValue;
                  n500GrupoFecha = false;
                  AssignAttri("", false, "A500GrupoFecha", context.localUtil.Format(A500GrupoFecha, "99/99/9999"));
               }
               else
               {
                  A500GrupoFecha = context.localUtil.CToD( cgiGet( edtGrupoFecha_Internalname), 2);
                  n500GrupoFecha = false;
                  AssignAttri("", false, "A500GrupoFecha", context.localUtil.Format(A500GrupoFecha, "99/99/9999"));
               }
               n500GrupoFecha = ((DateTime.MinValue==A500GrupoFecha) ? true : false);
               A501GrupoHora = cgiGet( edtGrupoHora_Internalname);
               n501GrupoHora = false;
               AssignAttri("", false, "A501GrupoHora", A501GrupoHora);
               n501GrupoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A501GrupoHora)) ? true : false);
               A71UsrCod = StringUtil.Upper( cgiGet( edtUsrCod_Internalname));
               n71UsrCod = false;
               AssignAttri("", false, "A71UsrCod", A71UsrCod);
               n71UsrCod = (String.IsNullOrEmpty(StringUtil.RTrim( A71UsrCod)) ? true : false);
               A72UsrName = StringUtil.Upper( cgiGet( edtUsrName_Internalname));
               n72UsrName = false;
               AssignAttri("", false, "A72UsrName", A72UsrName);
               cmbGrupoEstado.Name = cmbGrupoEstado_Internalname;
               cmbGrupoEstado.CurrentValue = cgiGet( cmbGrupoEstado_Internalname);
               // GrupoEstado is taken as the combo's raw string, not parsed or upper-cased. It is
               // read again in the hidden-value block, where it enters the hash.
               A487GrupoEstado = cgiGet( cmbGrupoEstado_Internalname);
               n487GrupoEstado = false;
               AssignAttri("", false, "A487GrupoEstado", A487GrupoEstado);
               A494GrupoLinea1 = cgiGet( edtGrupoLinea1_Internalname);
               n494GrupoLinea1 = false;
               AssignAttri("", false, "A494GrupoLinea1", A494GrupoLinea1);
               n494GrupoLinea1 = (String.IsNullOrEmpty(StringUtil.RTrim( A494GrupoLinea1)) ? true : false);
               A495GrupoLinea2 = cgiGet( edtGrupoLinea2_Internalname);
               n495GrupoLinea2 = false;
               AssignAttri("", false, "A495GrupoLinea2", A495GrupoLinea2);
               n495GrupoLinea2 = (String.IsNullOrEmpty(StringUtil.RTrim( A495GrupoLinea2)) ? true : false);
               A496GrupoLinea3 = cgiGet( edtGrupoLinea3_Internalname);
               n496GrupoLinea3 = false;
               AssignAttri("", false, "A496GrupoLinea3", A496GrupoLinea3);
               n496GrupoLinea3 = (String.IsNullOrEmpty(StringUtil.RTrim( A496GrupoLinea3)) ? true : false);
               A497GrupoLinea4 = cgiGet( edtGrupoLinea4_Internalname);
               n497GrupoLinea4 = false;
               AssignAttri("", false, "A497GrupoLinea4", A497GrupoLinea4);
               n497GrupoLinea4 = (String.IsNullOrEmpty(StringUtil.RTrim( A497GrupoLinea4)) ? true : false);
               A498GrupoLinea5 = cgiGet( edtGrupoLinea5_Internalname);
               n498GrupoLinea5 = false;
               AssignAttri("", false, "A498GrupoLinea5", A498GrupoLinea5);
               n498GrupoLinea5 = (String.IsNullOrEmpty(StringUtil.RTrim( A498GrupoLinea5)) ? true : false);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The salt, GrupoEstado and Gx_mode are collected here, and the string built from
               // them is what the posted "hsh" must match. GrupoEstado is formatted with an empty
               // picture and Gx_mode with "@!", and both are right-trimmed first.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshNorreRex");
               A487GrupoEstado = cgiGet( cmbGrupoEstado_Internalname);
               n487GrupoEstado = false;
               AssignAttri("", false, "A487GrupoEstado", A487GrupoEstado);
               forbiddenHiddens.Add("GrupoEstado", StringUtil.RTrim( context.localUtil.Format( A487GrupoEstado, "")));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // The hash posted by the client is read from the field named "hsh".
               hsh = cgiGet( "hsh");
               // On a mismatch, such as a form rendered in DSP mode coming back with Mode set to
               // UPD, the values are logged as JSON. The response gets status 403 and a short HTML
               // error page, AnyError is set, and the method returns before standaloneNotModal.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("norrerex:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // standaloneNotModal runs only after the posted values passed the hash check.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first load, standaloneNotModal runs before the mode and parameters are
               // examined, the reverse of the POST path.
               standaloneNotModal( ) ;
               // When gxfirstwebparm is "viewer", the form is read-only. The record is found from
               // the tbCountry, TipoDTE and GrupoFolio query parameters, parsed as numbers where
               // the attribute is numeric.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
                  AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
                  A499GrupoFolio = (long)(NumberUtil.Val( GetPar( "GrupoFolio"), "."));
                  AssignAttri("", false, "A499GrupoFolio", StringUtil.LTrimStr( (decimal)(A499GrupoFolio), 10, 0));
                  getEqualNoModal( ) ;
                  // Gx_mode is set to DSP again after getEqualNoModal, so the form stays in
                  // display mode whatever the load left. The buttons are then hidden and the
                  // fields disabled for that mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // The mode is switched to UPD and straight back to the saved value, so Gx_mode
                  // ends unchanged; only the two AssignAttri reports happen in between.
                  if ( IsDsp() )
                  {
                     sMode39 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode39;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // In insert mode nothing is loaded. Any other mode loads the record by its key,
                  // and RcdFound39 equal to 1 means it was found.
                  standaloneModal( ) ;
                  // A record opened in delete mode is checked through CONFIRM_0X0. If that passes,
                  // focus goes to the enter button.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound39 == 1 )
                     {
                        if ( IsDlt() )
                        {
                           CONFIRM_0X0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record in update, delete or display mode adds GXM_noinsert for
                        // TBCOUNTRY, sets AnyError and moves focus to the country field.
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
      /// </summary>
      protected void Process( )
      {
         // Only a POST carries an event; on other requests this method does nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Subfile selected row values. */
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty _EventName means no event was posted and nothing is marked as handled.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // The first character is the event type and the rest is the name: "EENTER." gives
               // type "E" and name "ENTER.".
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" is skipped completely, so wbHandled is not set for it.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a standard event. It is removed, so "ENTER." becomes
                     // "ENTER" before the names are compared.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // START runs dynload_actions and then the Start event again, which
                        // rebuilds Gx_msg and the caption for the current mode.
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // Enter is ignored in display mode; in every other mode it runs
                           // btn_enter.
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked as handled and
                           // trigger no action; disable_std_buttons hides their buttons.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           // Delete is ignored in display mode; in every other mode it runs
                           // btn_delete.
                           if ( ! IsDsp( ) )
                           {
                              /* Delete Routine */
                              btn_delete( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           // Cancel only sets nUserReturn, and the form returns to its caller.
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        // Without a trailing ".", the last four characters are split off as the
                        // type and the rest kept as the name: "ABC0001" gives "0001" and "ABC".
                        // Nothing is dispatched for these events here.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event type other than "M" is marked as handled here, including unknown
                  // names and the split-off events above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// The start event: the title is the session's TITULO and the mode's name.
      /// </summary>
      protected void E110X2( )
      {
         /* 'DoLoadMode' Routine */
         returnInSub = false;
         // Each of the four modes maps to its own label. Any other value leaves Gx_msg as it was,
         // so the caption then shows its previous label.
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
         // The caption joins the session's TITULO and the label with " > ", so a TITULO of "X" in
         // UPD mode gives "X > Actualización".
         lblTxtsoporte_Caption = AV7WebSession.Get("TITULO")+" > "+Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Checks the group before it is deleted (its descriptions read back) or saved, and marks it
      /// confirmed. Its one caller, the opening of a group in delete mode, posts no grid rows.
      /// </summary>
      protected void CONFIRM_0X0( )
      {
         // BeforeValidate runs first, and any error it raises skips both the delete checks and the
         // extended-table checks.
         BeforeValidate0X39( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0X39( ) ;
            }
            else
            {
               // The extended-table checks open cursors, and CloseExtendedTableCursors0X39 closes
               // them right after.
               CheckExtendedTable0X39( ) ;
               CloseExtendedTableCursors0X39( ) ;
            }
         }
         // IsConfirmed is set only when no error remains after the checks, and set_caption later
         // reads it to choose its message.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
      /// next group.
      /// </summary>
      protected void AfterTrn( )
      {
         // AfterTrn does its work only when trnEnded is 1. Resetting trnEnded to 0 makes the
         // message and reset run once for each ended transaction.
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // The message is added only when it is not blank after RTrim.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode every field is cleared and the standalone defaults are applied again
            // to the cleared values, leaving the form ready for a new group.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0X39( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message is emptied on every call, even when no transaction ended.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
      /// group read-only, and display mode has no confirm button either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Each visibility field is set to 0 and then reported through AssignProp as "0",
         // formatted with width 5.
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
         // Delete mode keeps the enter controls visible while the fields are disabled; display
         // mode also hides enter2, its separator and the enter button.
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
            // The fields are disabled in both display mode and delete mode.
            DisableAttributes0X39( ) ;
         }
      }

      /// <summary>
      /// A message is added only when the group is confirmed and no error is pending:
      /// GXM_confdelete in delete mode and GXM_mustconfirm in every other mode. With IsConfirmed at
      /// 0 or AnyError set, nothing is added.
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
