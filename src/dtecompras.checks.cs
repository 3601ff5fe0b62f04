/*
 * Answers the browser's per-field validation requests for a purchase document form (dtecompras).
 * InitializeDynEvents declares, for each VALID_ event, which handler runs, which form values go in
 * and which come back. Each handler reads the supplier from its dynamic list, runs any lookup
 * through pr_default, calls dynload_actions, and sends results back with AssignAttri and
 * AssignProp. Failed checks add to GX_msglist, set AnyError to 1 and move focus to a control, and
 * a handler can queue several of them in one call. The handlers share the page's A-prefixed
 * values, their n-prefixed null flags and the cursor handles 36 and 37, which CloseOpenCursors
 * also closes during cleanup.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is declared with two calls under the same name. The first string opens the
      /// object with the handler and its iparms and leaves it unclosed. The second begins with a
      /// comma and closes it with the oparms, so the two calls for one event must stay together and
      /// in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Like most events here, VALID_TBCOUNTRY sends only the supplier list and
         // A698ClienteAcreedor in and out. Its handler does no check of its own and only keeps the
         // supplier value in step with the list.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_TIPODTE","{handler:'Valid_Tipodte',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_TIPODTE",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         // VALID_FOLIO is the one event whose inputs add country, document type, folio and the
         // three totals, and whose outputs return TotalDetalle, TotalLineas and MntNeto. The pic
         // widths match the values they carry: 'ZZ9' is the three-place width that
         // Valid_Clienteacreedor uses when it formats A14TipoDTE.
         setEventMetadata("VALID_FOLIO","{handler:'Valid_Folio',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'cmbTipoDTE'},{av:'A14TipoDTE',fld:'TIPODTE',pic:'ZZ9'},{av:'A15Folio',fld:'FOLIO',pic:'ZZZZZZZZZ9'},{av:'A139TotalDetalle',fld:'TOTALDETALLE',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A340TotalLineas',fld:'TOTALLINEAS',pic:'ZZZ9'},{av:'A43MntNeto',fld:'MNTNETO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_FOLIO",",oparms:[{av:'A139TotalDetalle',fld:'TOTALDETALLE',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A340TotalLineas',fld:'TOTALLINEAS',pic:'ZZZ9'},{av:'A43MntNeto',fld:'MNTNETO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_FCHEMIS","{handler:'Valid_Fchemis',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_FCHEMIS",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         // Every value that Valid_Clienteacreedor reads or overwrites must be listed here: the
         // client fields, the receptor fields and both RUT values. A value left out of the outputs
         // would not reach the form even though the handler assigns it.
         setEventMetadata("VALID_CLIENTEACREEDOR","{handler:'Valid_Clienteacreedor',iparms:[{av:'A814ClienteRut',fld:'CLIENTERUT',pic:''},{av:'A31RutRecep',fld:'RUTRECEP',pic:'@!'},{av:'AV22RutRecep',fld:'vRUTRECEP',pic:'@!'},{av:'A701ClienteNombre',fld:'CLIENTENOMBRE',pic:'@!'},{av:'A32RznSocRecep',fld:'RZNSOCRECEP',pic:''},{av:'A815ClienteGiro',fld:'CLIENTEGIRO',pic:''},{av:'A33GiroRecep',fld:'GIRORECEP',pic:''},{av:'A699ClienteDireccion',fld:'CLIENTEDIRECCION',pic:'@!'},{av:'A36DirRecep',fld:'DIRRECEP',pic:''},{av:'A818ClienteCmna',fld:'CLIENTECMNA',pic:''},{av:'A37CmnaRecep',fld:'CMNARECEP',pic:''},{av:'A819ClienteCiudad',fld:'CLIENTECIUDAD',pic:''},{av:'A38CiudadRecep',fld:'CIUDADRECEP',pic:''},{av:'A820ClienteTelefono',fld:'CLIENTETELEFONO',pic:''},{av:'A744ClientePais',fld:'CLIENTEPAIS',pic:'@!'},{av:'A34Contacto',fld:'CONTACTO',pic:''},{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_CLIENTEACREEDOR",",oparms:[{av:'A814ClienteRut',fld:'CLIENTERUT',pic:''},{av:'A701ClienteNombre',fld:'CLIENTENOMBRE',pic:'@!'},{av:'A815ClienteGiro',fld:'CLIENTEGIRO',pic:''},{av:'A699ClienteDireccion',fld:'CLIENTEDIRECCION',pic:'@!'},{av:'A818ClienteCmna',fld:'CLIENTECMNA',pic:''},{av:'A819ClienteCiudad',fld:'CLIENTECIUDAD',pic:''},{av:'A744ClientePais',fld:'CLIENTEPAIS',pic:'@!'},{av:'A820ClienteTelefono',fld:'CLIENTETELEFONO',pic:''},{av:'A32RznSocRecep',fld:'RZNSOCRECEP',pic:''},{av:'A33GiroRecep',fld:'GIRORECEP',pic:''},{av:'A36DirRecep',fld:'DIRRECEP',pic:''},{av:'A37CmnaRecep',fld:'CMNARECEP',pic:''},{av:'A38CiudadRecep',fld:'CIUDADRECEP',pic:''},{av:'A34Contacto',fld:'CONTACTO',pic:''},{av:'A31RutRecep',fld:'RUTRECEP',pic:'@!'},{av:'AV22RutRecep',fld:'vRUTRECEP',pic:'@!'},{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_DIRRECEP","{handler:'Valid_Dirrecep',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_DIRRECEP",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_GIRORECEP","{handler:'Valid_Girorecep',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_GIRORECEP",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_CMNARECEP","{handler:'Valid_Cmnarecep',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_CMNARECEP",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_CIUDADRECEP","{handler:'Valid_Ciudadrecep',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_CIUDADRECEP",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_CUENTACODIGO","{handler:'Valid_Cuentacodigo',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_CUENTACODIGO",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         // Code and cost centre are both inputs because they form the lookup key in
         // Valid_Cuentacecos. Only the account name and tbFabrikat come back, which are the two
         // values that handler sends.
         setEventMetadata("VALID_CUENTACECOS","{handler:'Valid_Cuentacecos',iparms:[{av:'A776CuentaCodigo',fld:'CUENTACODIGO',pic:''},{av:'A779CuentaCecos',fld:'CUENTACECOS',pic:''},{av:'A778CuentaNombre',fld:'CUENTANOMBRE',pic:''},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_CUENTACECOS",",oparms:[{av:'A778CuentaNombre',fld:'CUENTANOMBRE',pic:''},{av:'A736tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_MNTNETO","{handler:'Valid_Mntneto',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_MNTNETO",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_MNTEXE","{handler:'Valid_Mntexe',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_MNTEXE",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_TASAIVA","{handler:'Valid_Tasaiva',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_TASAIVA",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_IVA","{handler:'Valid_Iva',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_IVA",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_RETPORC","{handler:'Valid_Retporc',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_RETPORC",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_RETMONTO","{handler:'Valid_Retmonto',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_RETMONTO",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         // From VALID_DIRRECEP on, every remaining event repeats the same pattern of supplier list
         // and A698ClienteAcreedor in both directions, each routed to its own Valid_ handler.
         setEventMetadata("VALID_MNTTOTAL","{handler:'Valid_Mnttotal',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_MNTTOTAL",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_NMBORDEN","{handler:'Valid_Nmborden',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_NMBORDEN",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_NMBITEM","{handler:'Valid_Nmbitem',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_NMBITEM",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_DSCITEM","{handler:'Valid_Dscitem',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_DSCITEM",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_QTYITEM","{handler:'Valid_Qtyitem',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_QTYITEM",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_PRCITEM","{handler:'Valid_Prcitem',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_PRCITEM",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_DESCUENTOMONTO","{handler:'Valid_Descuentomonto',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_DESCUENTOMONTO",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
         setEventMetadata("VALID_MONTOITEM","{handler:'Valid_Montoitem',iparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]");
         setEventMetadata("VALID_MONTOITEM",",oparms:[{av:'dynClienteAcreedor'},{av:'A698ClienteAcreedor',fld:'CLIENTEACREEDOR',pic:''}]}");
      }

      /// <summary>
      /// Runs at the end of a request. It flushes buffered output before closing the cursors, and
      /// closes the database connections only when this page is the main program, so a page called
      /// from another object leaves the caller's connections open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Loads the chosen supplier's record, copies its data into the receptor fields, checks each
      /// copied field, and sends everything back to the form.
      /// </summary>
      public void Valid_Clienteacreedor( )
      {
         // All null flags for the client and receptor fields are cleared first, so each value
         // counts as present. Those read from the cursor then take their flags from the cursor's
         // own null arrays.
         n814ClienteRut = false;
         n31RutRecep = false;
         n701ClienteNombre = false;
         n32RznSocRecep = false;
         n815ClienteGiro = false;
         n33GiroRecep = false;
         n699ClienteDireccion = false;
         n36DirRecep = false;
         n818ClienteCmna = false;
         n37CmnaRecep = false;
         n819ClienteCiudad = false;
         n38CiudadRecep = false;
         n820ClienteTelefono = false;
         n698ClienteAcreedor = false;
         // The key comes from the list's current value and not from whatever A698ClienteAcreedor
         // held before, so the lookup always uses what the user selected.
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n744ClientePais = false;
         n34Contacto = false;
         /* Using cursor T001K43 */
         pr_default.execute(36, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         // Status 101 from cursor 36 leads to the 'No existe' message, so this branch is the
         // no-matching-row case.
         if ( (pr_default.getStatus(36) == 101) )
         {
            // A blank supplier with no row raises no not-found error here; the empty-RUT check
            // below reports it instead.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
            {
               // The message is tied to CLIENTEACREEDOR, and focus goes to the supplier list, so
               // the user is sent back to the field that caused it.
               GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
               AnyError = 1;
               GX_FocusControl = dynClienteAcreedor_Internalname;
            }
         }
         // The not-found branch does not return, so these copies from element 0 of the cursor's
         // output arrays always run, together with every check below. Each value is paired with
         // the null flag read for it.
         A814ClienteRut = T001K43_A814ClienteRut[0];
         n814ClienteRut = T001K43_n814ClienteRut[0];
         A701ClienteNombre = T001K43_A701ClienteNombre[0];
         n701ClienteNombre = T001K43_n701ClienteNombre[0];
         A815ClienteGiro = T001K43_A815ClienteGiro[0];
         n815ClienteGiro = T001K43_n815ClienteGiro[0];
         A699ClienteDireccion = T001K43_A699ClienteDireccion[0];
         n699ClienteDireccion = T001K43_n699ClienteDireccion[0];
         A818ClienteCmna = T001K43_A818ClienteCmna[0];
         n818ClienteCmna = T001K43_n818ClienteCmna[0];
         A819ClienteCiudad = T001K43_A819ClienteCiudad[0];
         n819ClienteCiudad = T001K43_n819ClienteCiudad[0];
         A744ClientePais = T001K43_A744ClientePais[0];
         n744ClientePais = T001K43_n744ClientePais[0];
         A820ClienteTelefono = T001K43_A820ClienteTelefono[0];
         n820ClienteTelefono = T001K43_n820ClienteTelefono[0];
         // Closing cursor 36 right after its buffers are read frees the handle before the next
         // request. CloseOpenCursors closes it again at cleanup.
         pr_default.close(36);
         // The receptor RUT always comes from the client record and replaces any RUT already on
         // the form.
         A31RutRecep = A814ClienteRut;
         n31RutRecep = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) )
         {
            GX_msglist.addItem("ERROR: Verificar Cliente, esta sin Rut", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
         }
         // pverdigito takes both RUT values by reference. It runs only for a non-blank RUT, and
         // either value may have changed when it returns.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) ) )
         {
            new pverdigito(context ).execute( ref  A31RutRecep, ref  AV22RutRecep) ;
            // The null flag is recomputed because the call may have left A31RutRecep blank.
            n31RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim(A31RutRecep)) ? true : false);
         }
         // The error is raised only when A31RutRecep is non-blank and differs from AV22RutRecep.
         // If the call leaves "123" in one and "124" in the other, StrCmp is nonzero and 'RUT
         // Invalido' is queued. If both hold "123", nothing is added, and a blank RUT was already
         // reported above.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A31RutRecep)) || StringUtil.StrCmp(A31RutRecep, AV22RutRecep) == 0 ) )
         {
            GX_msglist.addItem("ERROR: RUT Invalido", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
         }
         // Each receptor field from here to the city follows the same steps: copy the client
         // value, clear its null flag, and reject a blank that RTrim reduces to empty. A value of
         // only spaces therefore fails too.
         A32RznSocRecep = A701ClienteNombre;
         n32RznSocRecep = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A32RznSocRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Razon Social", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
         }
         // The checks do not stop at the first failure. A client with no giro and no address
         // queues two messages, and focus stays on the supplier list either way.
         A33GiroRecep = A815ClienteGiro;
         n33GiroRecep = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A33GiroRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Giro", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
         }
         A36DirRecep = A699ClienteDireccion;
         n36DirRecep = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A36DirRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Direccion", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
         }
         A37CmnaRecep = A818ClienteCmna;
         n37CmnaRecep = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A37CmnaRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Comuna", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
         }
         A38CiudadRecep = A819ClienteCiudad;
         n38CiudadRecep = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A38CiudadRecep)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Ciudad", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
         }
         // The contact field takes the client's telephone without any blank check, so an empty
         // telephone passes silently.
         A34Contacto = A820ClienteTelefono;
         n34Contacto = false;
         // dynload_actions runs before the combo is read, presumably so cmbTipoDTE holds its items
         // when the check below looks at ItemCount.
         dynload_actions( ) ;
         // When the combo has items, A14TipoDTE is formatted three wide with no decimals, trimmed,
         // passed through getValidValue, and parsed back with "." as separator. For 33 the string
         // handed to the list is "33". With an empty combo the value is left as it was.
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
         // The values are sent in the same order as the first sixteen outputs declared for
         // VALID_CLIENTEACREEDOR. Each is right-trimmed so padding from fixed-length fields does
         // not reach the form.
         AssignAttri("", false, "A814ClienteRut", StringUtil.RTrim( A814ClienteRut));
         AssignAttri("", false, "A701ClienteNombre", StringUtil.RTrim( A701ClienteNombre));
         AssignAttri("", false, "A815ClienteGiro", StringUtil.RTrim( A815ClienteGiro));
         AssignAttri("", false, "A699ClienteDireccion", StringUtil.RTrim( A699ClienteDireccion));
         AssignAttri("", false, "A818ClienteCmna", StringUtil.RTrim( A818ClienteCmna));
         AssignAttri("", false, "A819ClienteCiudad", StringUtil.RTrim( A819ClienteCiudad));
         AssignAttri("", false, "A744ClientePais", StringUtil.RTrim( A744ClientePais));
         AssignAttri("", false, "A820ClienteTelefono", StringUtil.RTrim( A820ClienteTelefono));
         AssignAttri("", false, "A32RznSocRecep", StringUtil.RTrim( A32RznSocRecep));
         AssignAttri("", false, "A33GiroRecep", StringUtil.RTrim( A33GiroRecep));
         AssignAttri("", false, "A36DirRecep", StringUtil.RTrim( A36DirRecep));
         AssignAttri("", false, "A37CmnaRecep", StringUtil.RTrim( A37CmnaRecep));
         AssignAttri("", false, "A38CiudadRecep", StringUtil.RTrim( A38CiudadRecep));
         AssignAttri("", false, "A34Contacto", StringUtil.RTrim( A34Contacto));
         AssignAttri("", false, "A31RutRecep", StringUtil.RTrim( A31RutRecep));
         AssignAttri("", false, "AV22RutRecep", StringUtil.RTrim( AV22RutRecep));
      }

      /// <summary>
      /// Looks up the account given by code and cost centre and fills in its name and tbFabrikat.
      /// </summary>
      public void Valid_Cuentacecos( )
      {
         // The null flags of both key parts are cleared before the call, so blanks are passed to
         // cursor 37 as values rather than as nulls.
         n776CuentaCodigo = false;
         n779CuentaCecos = false;
         n698ClienteAcreedor = false;
         // This handler does not use the supplier, but it refreshes A698ClienteAcreedor from the
         // list anyway, as every handler here does.
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n778CuentaNombre = false;
         n736tbFabrikat = false;
         /* Using cursor T001K44 */
         pr_default.execute(37, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
         if ( (pr_default.getStatus(37) == 101) )
         {
            // Not-found is reported only when both key parts are filled. With code "4101" and an
            // empty cost centre, no row raises no error, because the pair is still incomplete.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo))) || (String.IsNullOrEmpty(StringUtil.RTrim( A779CuentaCecos))) ) )
            {
               GX_msglist.addItem("No existe 'Cuentas'.", "ForeignKeyNotFound", 1, "CUENTACECOS");
               AnyError = 1;
               // The message is tied to CUENTACECOS, but focus goes to the code field, the first
               // part of the key.
               GX_FocusControl = edtCuentaCodigo_Internalname;
            }
         }
         // As in the supplier lookup, these copies run whether or not a row was found.
         A778CuentaNombre = T001K44_A778CuentaNombre[0];
         n778CuentaNombre = T001K44_n778CuentaNombre[0];
         A736tbFabrikat = T001K44_A736tbFabrikat[0];
         n736tbFabrikat = T001K44_n736tbFabrikat[0];
         // Cursor 37 is closed once its two values are read. CloseOpenCursors also closes it at
         // cleanup.
         pr_default.close(37);
         dynload_actions( ) ;
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
         // Only the two looked-up values are sent back, matching the VALID_CUENTACECOS outputs
         // other than the list and supplier.
         AssignAttri("", false, "A778CuentaNombre", StringUtil.RTrim( A778CuentaNombre));
         AssignAttri("", false, "A736tbFabrikat", StringUtil.RTrim( A736tbFabrikat));
      }

      /// <summary>
      /// The client script's request for a dynamic list: CLIENTEACREEDOR answers the suppliers.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         // The name must match exactly, including case. Any other name falls through and the
         // request gets no list.
         if ( StringUtil.StrCmp(MethodName, "CLIENTEACREEDOR") == 0 )
         {
            GXDLACLIENTEACREEDOR1K5( ) ;
            return  ;
         }
      }

      /// <summary>
      /// The validations of the other fields: as their event metadata says, each takes the supplier
      /// from its list and gives it back as one of the list's values.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         // The null flag is cleared before and after reading the list, so even a blank selection
         // counts as a value rather than as null.
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         // dynload_actions comes before the ItemCount test so the list is filled by then.
         dynload_actions( ) ;
         // With an empty list the raw current value is kept and sent back without passing through
         // getValidValue.
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            // getValidValue maps the selection against the list's items. The result replaces
            // A698ClienteAcreedor and is what goes back to the form.
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         // The control's current value is set to the trimmed result, so the list and the attribute
         // agree after the round trip.
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         // Sending the whole list as JavaScript through the "Values" property lets the browser
         // rebuild the dropdown with the selection applied, not just the attribute value.
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_TIPODTE. It performs no check on the document type itself and only
      /// resynchronises the supplier list.
      /// </summary>
      public void Valid_Tipodte( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         // The list is loaded here on each request rather than kept from an earlier one, so the
         // items reflect the current state when the selection is checked.
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_FCHEMIS. The emission date is not read here, only the supplier value
      /// declared as its input and output.
      /// </summary>
      public void Valid_Fchemis( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         // The trimmed value written to the control is the same one just sent with AssignAttri, so
         // the attribute and the list cannot disagree.
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_DIRRECEP. The receptor address is checked for blanks in
      /// Valid_Clienteacreedor, not here.
      /// </summary>
      public void Valid_Dirrecep( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_GIRORECEP. Like the address handler, it leaves the giro value untouched.
      /// </summary>
      public void Valid_Girorecep( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         // Trailing spaces are stripped before the value reaches the control. A padded key such as
         // "R1  " is therefore shown as "R1".
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_CMNARECEP with the same steps as the other receptor-field handlers.
      /// </summary>
      public void Valid_Cmnarecep( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_CIUDADRECEP. The city's blank check also lives in Valid_Clienteacreedor.
      /// </summary>
      public void Valid_Ciudadrecep( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_CUENTACODIGO. The account lookup waits until Valid_Cuentacecos, when both
      /// key parts are known.
      /// </summary>
      public void Valid_Cuentacodigo( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_MNTNETO. No amount is read or recomputed here, because the event declares
      /// no amount as input or output.
      /// </summary>
      public void Valid_Mntneto( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            // The assignment replaces the selection with whatever getValidValue returns. If that
            // differs from the user's choice, the form shows the returned value after this call.
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_MNTEXE with the same supplier refresh and no amount handling.
      /// </summary>
      public void Valid_Mntexe( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_TASAIVA. The rate is not part of its declared inputs, so this handler
      /// cannot see it.
      /// </summary>
      public void Valid_Tasaiva( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_IVA with the same refresh steps as the other amount handlers.
      /// </summary>
      public void Valid_Iva( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_RETPORC. The retention percentage is neither read nor returned.
      /// </summary>
      public void Valid_Retporc( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_RETMONTO. The retention amount is neither read nor returned.
      /// </summary>
      public void Valid_Retmonto( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_MNTTOTAL. The total is not recalculated here.
      /// </summary>
      public void Valid_Mnttotal( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_NMBORDEN and begins the group of handlers for the line-item fields.
      /// </summary>
      public void Valid_Nmborden( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_NMBITEM. The item name is not among its inputs.
      /// </summary>
      public void Valid_Nmbitem( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_DSCITEM with the same steps as the other line-item handlers.
      /// </summary>
      public void Valid_Dscitem( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_QTYITEM. The quantity is not checked here.
      /// </summary>
      public void Valid_Qtyitem( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_PRCITEM. The price is not checked here.
      /// </summary>
      public void Valid_Prcitem( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_DESCUENTOMONTO. The discount is not applied here.
      /// </summary>
      public void Valid_Descuentomonto( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs for VALID_MONTOITEM, the last event declared in InitializeDynEvents.
      /// </summary>
      public void Valid_Montoitem( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         dynload_actions( ) ;
         if ( dynClienteAcreedor.ItemCount > 0 )
         {
            // As in each handler, a non-empty list decides the final supplier value. An empty one
            // leaves the value as the user sent it.
            A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
            n698ClienteAcreedor = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
         dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
         AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
      }

      /// <summary>
      /// The page reports the fixed setting "Warn" for an Ajax call made after the session has
      /// expired.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Returning false tells the framework that this page does not take part in single-page
      /// navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Closes eight cursor handles, not in numeric order. They include 36 and 37, which the two
      /// lookup handlers also close themselves, so a handle left open by an early exit is still
      /// released when cleanup runs.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(36);
         pr_default.close(20);
         pr_default.close(37);
         pr_default.close(21);
         pr_default.close(35);
         pr_default.close(19);
      }

   }

}
