/*
 * Server-side field validations for the export-service page: every Valid_ method first copies the
 * current selections of seven dynamic lists (customer, brand, MT code, currency, origin port,
 * payment code, destination port) into the page's A-prefixed attribute fields and marks each as
 * non-null, then runs dynload_actions, then forces the document type through its combo. Two of
 * them also read the database through pr_default: Valid_Fpcodigo checks the payment code with
 * cursor 44 and requires it to be filled, and Valid_Cuentacecos looks up the
 * CuentaCodigo/CuentaCecos pair with cursor 45 and sends the account name back to the browser. A
 * failed check adds a message, sets AnyError to 1 and moves focus to a control. The other methods
 * run the same shared steps and check nothing of their own.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.UI;

namespace GeneXus.Programs {
	public partial class exportacionservicio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates the payment code. It reloads all list-backed attributes, looks the code up with
      /// cursor 44, then separately requires it to be non-blank. A blank code gets only the "Debe
      /// ingresar" message and an unknown non-blank code gets only the "No existe" message, so at
      /// most one error is raised. Both paths set AnyError to 1 and focus dynFPCodigo.
      /// </summary>
      public void Valid_Fpcodigo( )
      {
         // Each null flag is cleared both before and after its attribute is assigned. The list
         // value then counts as present, not null, even when it is empty text.
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         // Numeric list values are parsed with "." as the decimal separator and converted from
         // decimal to short. The conversion truncates, so "12.7" becomes 12. It throws
         // OverflowException for anything outside -32768..32767, such as "40000".
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         // Only the flag is cleared here; A744ClientePais keeps whatever value it already held. It
         // is marked non-null without being reloaded from any control.
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /* Using cursor T001F44 */
         pr_default.execute(44, new Object[] {n212FPCodigo, A212FPCodigo});
         // The key goes to the cursor as a flag/value pair; since the flag was cleared, the code
         // is bound as a value even when blank. Status 101 is the status this method treats as "no
         // matching row".
         if ( (pr_default.getStatus(44) == 101) )
         {
            // The not-found error is raised only for a non-blank code. A blank code falls through
            // to the required-field check below instead, so the user never sees both messages.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
            {
               // The message carries the id "ForeignKeyNotFound", severity 1 and the field name
               // FPCODIGO. AnyError = 1 is what marks the validation as failed.
               GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
               AnyError = 1;
               GX_FocusControl = dynFPCodigo_Internalname;
            }
         }
         // The cursor is closed on both paths, found or not, so the next execute of cursor 44
         // starts from a closed state.
         pr_default.close(44);
         // The double negation reads as "the code is blank after right-trimming". For example, "
         // " trims to "" and triggers the required error, while " 30" passes.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Condición de Pago", 1, "FPCODIGO");
            AnyError = 1;
            GX_FocusControl = dynFPCodigo_Internalname;
         }
         // These last steps run whether or not an error was recorded above, so the lists and the
         // document type are refreshed even on a failed validation.
         dynload_actions( ) ;
         // The document type is coerced only when the combo has items; an empty combo leaves
         // A706ExpDTETipo untouched. The value is written as an integer of width 3 with no
         // decimals and trimmed, so 33 becomes " 33" and then "33". That text goes through the
         // combo's getValidValue and is parsed back to short.
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// Validates the account pair. After the usual list reload, cursor 45 is run with both
      /// CuentaCodigo and CuentaCecos as keys. The account name is then loaded into
      /// A778CuentaNombre and pushed to the client with AssignAttri, so the screen shows it after
      /// either outcome.
      /// </summary>
      public void Valid_Cuentacecos( )
      {
         // Both key flags are cleared before the lookup, so both parts are bound as values rather
         // than nulls, even when blank.
         n776CuentaCodigo = false;
         n779CuentaCecos = false;
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         // This flag is cleared here but overwritten below from the T001F49 buffer, so its final
         // value comes from that buffer.
         n778CuentaNombre = false;
         /* Using cursor T001F45 */
         pr_default.execute(45, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
         if ( (pr_default.getStatus(45) == 101) )
         {
            // The error needs both parts to be non-blank. If either is blank (for example code
            // "1101" with an empty CuentaCecos), an unmatched pair produces no message at all.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo)) || String.IsNullOrEmpty(StringUtil.RTrim( A779CuentaCecos)) ) )
            {
               GX_msglist.addItem("No existe 'Cuentas'.", "ForeignKeyNotFound", 1, "CUENTACECOS");
               AnyError = 1;
               // Focus goes to the CuentaCodigo control even though the message is bound to the
               // field name CUENTACECOS.
               GX_FocusControl = edtCuentaCodigo_Internalname;
            }
         }
         // The name and its null flag are copied from slot 0 of the T001F49 buffers. This happens
         // before the cursor is closed and whatever status the lookup returned.
         A778CuentaNombre = T001F49_A778CuentaNombre[0];
         n778CuentaNombre = T001F49_n778CuentaNombre[0];
         // The cursor is closed after the name is copied, on both the found and not-found paths.
         pr_default.close(45);
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
         // The right-trimmed name is sent to the client under "A778CuentaNombre". This is the only
         // attribute any method here explicitly pushes back with AssignAttri.
         AssignAttri("", false, "A778CuentaNombre", StringUtil.RTrim( A778CuentaNombre));
      }

      /// <summary>
      /// The validations of the other fields: as their event metadata says, each takes the header's
      /// lists (customer, brand, transport, currency, ports, payment) as the screen has them, with
      /// no check of its own, and gives them back with the destination ports of the customer's
      /// country and the document type as one of its list's values.
      /// </summary>
      public void Valid_Expdtetipo( )
      {
         // These steps are the same ones Valid_Fpcodigo runs before its lookup; here nothing
         // follows them except dynload_actions and the combo coercion.
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         // This is the same coercion as in the other methods: it runs only when the combo has
         // items, and the value makes a round trip through 3-digit text and back to short.
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The folio field itself is neither read nor checked here. Only the shared reload,
      /// dynload_actions and the document-type coercion run.
      /// </summary>
      public void Valid_Expdtefolio( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The DTE date is not read or range-checked in this method. It repeats the shared sequence
      /// unchanged.
      /// </summary>
      public void Valid_Expdtefecha( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The vessel field is not read here. Calling this method only refreshes the list-backed
      /// attributes and the document type.
      /// </summary>
      public void Valid_Expnave( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The origin port is re-read from dynExpPuertoOrigen like every other list, but no table
      /// lookup confirms it. Only Valid_Fpcodigo and Valid_Cuentacecos query a cursor.
      /// </summary>
      public void Valid_Exppuertoorigen( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The net weight is not read or checked, so a zero or negative value passes this method
      /// unchanged.
      /// </summary>
      public void Valid_Exppesoneto( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The shipment date is not read or compared with any other date in this method.
      /// </summary>
      public void Valid_Expfechaembarque( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The exchange rate is not read here, so zero or any other value passes unchanged.
      /// </summary>
      public void Valid_Exptipocambio( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The destination port gets the same unchecked reload and short conversion as the other
      /// numeric lists; a value outside the short range would throw at that conversion.
      /// </summary>
      public void Valid_Exppuertodestino( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The gross weight is not read and is not compared with the net weight in this method.
      /// </summary>
      public void Valid_Exppesobruto( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// Although it is named for the account code, this method runs no account lookup. The account
      /// check and the name load happen only in Valid_Cuentacecos, once both key parts are known.
      /// </summary>
      public void Valid_Cuentacodigo( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The total is neither recomputed nor checked against the line subtotals here.
      /// </summary>
      public void Valid_Exptotal( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The line number is not read, so duplicate or zero line numbers are not caught by this
      /// method.
      /// </summary>
      public void Valid_Explinnro( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The line quantity is not read or checked, so zero or negative quantities pass unchanged.
      /// </summary>
      public void Valid_Explincantidad( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The line description is not read, so blank text passes unchanged.
      /// </summary>
      public void Valid_Explindescripcion( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The unit price is not read here, and no subtotal is derived from it in this method.
      /// </summary>
      public void Valid_Explinpreciounitario( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The subtotal is not computed from quantity and unit price here; the method only repeats
      /// the shared reload and coercion.
      /// </summary>
      public void Valid_Explinsubtotal( )
      {
         n698ClienteAcreedor = false;
         A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
         n698ClienteAcreedor = false;
         n714ExpMarca = false;
         A714ExpMarca = dynExpMarca.CurrentValue;
         n714ExpMarca = false;
         n729MTCodigo = false;
         A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
         n729MTCodigo = false;
         n403MonedaCodigo = false;
         A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
         n403MonedaCodigo = false;
         n719ExpPuertoOrigen = false;
         A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
         n719ExpPuertoOrigen = false;
         n212FPCodigo = false;
         A212FPCodigo = dynFPCodigo.CurrentValue;
         n212FPCodigo = false;
         n744ClientePais = false;
         n718ExpPuertoDestino = false;
         A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
         n718ExpPuertoDestino = false;
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( cmbExpDTETipo.ItemCount > 0 )
         {
            A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
         }
      }

      /// <summary>
      /// The client script's request for a server call by name: the page's lists answer under their
      /// own markers (gxajaxCallCrl_), so there is none to answer here.
      /// </summary>
      protected void dyncall( string MethodName )
      {
      }

      /// <summary>
      /// Overrides the base class's answer for an Ajax request that arrives after the session has
      /// expired. This page always returns the fixed string "Warn".
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Returning false tells the base class that this page does not take part in
      /// single-page-application handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }
   }
}
