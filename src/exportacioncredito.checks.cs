/*
 * Runs the server-side field checks for this form. Each Valid_ method first copies the current
 * values of the dropdowns into their matching A-attributes. The currency and payment-form checks
 * each look up their code with one query that they open and close themselves. They report either
 * an unknown code or a missing one against their field. Every other field check goes through
 * send_validation_lists1I53, which snaps seven dropdown values to items of their lists and sends
 * them all back to the page. cleanup flushes output, closes the header's cursors and, only for the
 * main object, the connections.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class exportacioncredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks the currency field. All dropdowns are read into their attributes first, so query
		/// 47 and the later steps see what the page shows now. Numeric dropdowns are parsed with
		/// "." as the decimal separator.
		/// </summary>
		public void Valid_Monedacodigo( )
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
			A723ExpRefTipo = (short)(NumberUtil.Val( dynExpRefTipo.CurrentValue, "."));
			// A status of 101 is what the code takes as no matching row, hence the
			// ForeignKeyNotFound message. An empty code also finds no row but skips this message.
			// So a blank field yields only the "Debe ingresar" error below, and an unknown
			// non-empty code yields only the "No existe" error.
			pr_default.execute(47, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
			if ( (pr_default.getStatus(47) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo ))) ) )
				{
					GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
					AnyError = 1;
					GX_FocusControl = dynMonedaCodigo_Internalname;
				}
			}
			// Closed here, and not in CloseOpenCursors, so the query does not stay open after the
			// check.
			pr_default.close(47);
			// The double negation reduces to "the trimmed code is empty". A value of only blanks,
			// such as "   ", also fails here.
			if ( ! ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo ))) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Moneda", 1, "MONEDACODIGO");
				AnyError = 1;
				GX_FocusControl = dynMonedaCodigo_Internalname;
			}
			// When the document-type combo has items, its value is put back through getValidValue.
			// The short is formatted as a 3-digit number, trimmed, matched and parsed back, so 33
			// is matched as "33".
			dynload_actions( ) ;
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
			}
		}

		/// <summary>
		/// Follows the same steps as the currency check, but for the payment-form code. It uses
		/// query 48 and its own not-found and required messages.
		/// </summary>
		public void Valid_Fpcodigo( )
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
			A723ExpRefTipo = (short)(NumberUtil.Val( dynExpRefTipo.CurrentValue, "."));
			pr_default.execute(48, new Object[] {n212FPCodigo, A212FPCodigo});
			if ( (pr_default.getStatus(48) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo ))) ) )
				{
					GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
					AnyError = 1;
					GX_FocusControl = dynFPCodigo_Internalname;
				}
			}
			pr_default.close(48);
			if ( ! ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo ))) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Condición de Pago", 1, "FPCODIGO");
				AnyError = 1;
				GX_FocusControl = dynFPCodigo_Internalname;
			}
			dynload_actions( ) ;
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
			}
		}

		/// <summary>
		/// The validations of the note's fields, its lines and its references: as their event metadata
		/// says, each takes the customer, its country and the six lists (destination port, brand,
		/// transport, currency, origin port, payment) and gives each list back with its value one of the
		/// list's items, the destination ports being those of the customer's country.
		/// </summary>
		public void Valid_Expdtetipo( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Expdtefolio( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Expdtefecha( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Expnave( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Exppuertoorigen( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Exppesoneto( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Expfechaembarque( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Exptipocambio( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Exppuertodestino( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Exppesobruto( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Exptotal( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Explinnro( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Explincantidad( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Explindescripcion( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Explinpreciounitario( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Explinsubtotal( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Expreftipo( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Expreffolio( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Expreffecha( )
		{
			send_validation_lists1I53( ) ;
		}

		public void Valid_Exprefrazon( )
		{
			send_validation_lists1I53( ) ;
		}

		/// <summary>
		/// Reads seven dropdowns into their attributes. For each list that has items, it replaces
		/// the value with what getValidValue returns for it. A list with no items keeps the value
		/// as read. Numeric codes are matched as trimmed text of width 3 for the destination port,
		/// 2 for transport and 4 for the origin port.
		/// </summary>
		protected void send_validation_lists1I53( )
		{
			A698ClienteAcreedor = dynClienteAcreedor.CurrentValue;
			n698ClienteAcreedor = false;
			A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.CurrentValue, "."));
			n718ExpPuertoDestino = false;
			A714ExpMarca = dynExpMarca.CurrentValue;
			n714ExpMarca = false;
			A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.CurrentValue, "."));
			n729MTCodigo = false;
			A403MonedaCodigo = dynMonedaCodigo.CurrentValue;
			n403MonedaCodigo = false;
			A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.CurrentValue, "."));
			n719ExpPuertoOrigen = false;
			A212FPCodigo = dynFPCodigo.CurrentValue;
			n212FPCodigo = false;
			// Runs after all seven reads and before any getValidValue call, so the matching below
			// works against the lists as they stand after this call.
			dynload_actions( ) ;
			if ( dynClienteAcreedor.ItemCount > 0 )
			{
				A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
				n698ClienteAcreedor = false;
			}
			if ( dynExpPuertoDestino.ItemCount > 0 )
			{
				// Example: 7 becomes "  7" through Str with width 3, then "7" after Trim. The
				// matched text is parsed back with Val. A code wider than three digits would not
				// fit this width.
				A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0))), "."));
				n718ExpPuertoDestino = false;
			}
			if ( dynExpMarca.ItemCount > 0 )
			{
				A714ExpMarca = dynExpMarca.getValidValue(A714ExpMarca);
				n714ExpMarca = false;
			}
			if ( dynMTCodigo.ItemCount > 0 )
			{
				A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0))), "."));
				n729MTCodigo = false;
			}
			if ( dynMonedaCodigo.ItemCount > 0 )
			{
				A403MonedaCodigo = dynMonedaCodigo.getValidValue(A403MonedaCodigo);
				n403MonedaCodigo = false;
			}
			if ( dynExpPuertoOrigen.ItemCount > 0 )
			{
				A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0))), "."));
				n719ExpPuertoOrigen = false;
			}
			if ( dynFPCodigo.ItemCount > 0 )
			{
				A212FPCodigo = dynFPCodigo.getValidValue(A212FPCodigo);
				n212FPCodigo = false;
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A698ClienteAcreedor", StringUtil.RTrim( A698ClienteAcreedor));
			dynClienteAcreedor.CurrentValue = StringUtil.RTrim( A698ClienteAcreedor);
			AssignProp("", false, dynClienteAcreedor_Internalname, "Values", dynClienteAcreedor.ToJavascriptSource(), true);
			AssignAttri("", false, "A744ClientePais", StringUtil.RTrim( A744ClientePais));
			AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
			dynExpPuertoDestino.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0));
			AssignProp("", false, dynExpPuertoDestino_Internalname, "Values", dynExpPuertoDestino.ToJavascriptSource(), true);
			AssignAttri("", false, "A714ExpMarca", StringUtil.RTrim( A714ExpMarca));
			dynExpMarca.CurrentValue = StringUtil.RTrim( A714ExpMarca);
			AssignProp("", false, dynExpMarca_Internalname, "Values", dynExpMarca.ToJavascriptSource(), true);
			AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
			dynMTCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0));
			AssignProp("", false, dynMTCodigo_Internalname, "Values", dynMTCodigo.ToJavascriptSource(), true);
			AssignAttri("", false, "A403MonedaCodigo", StringUtil.RTrim( A403MonedaCodigo));
			dynMonedaCodigo.CurrentValue = StringUtil.RTrim( A403MonedaCodigo);
			AssignProp("", false, dynMonedaCodigo_Internalname, "Values", dynMonedaCodigo.ToJavascriptSource(), true);
			AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
			dynExpPuertoOrigen.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0));
			AssignProp("", false, dynExpPuertoOrigen_Internalname, "Values", dynExpPuertoOrigen.ToJavascriptSource(), true);
			AssignAttri("", false, "A212FPCodigo", StringUtil.RTrim( A212FPCodigo));
			dynFPCodigo.CurrentValue = StringUtil.RTrim( A212FPCodigo);
			AssignProp("", false, dynFPCodigo_Internalname, "Values", dynFPCodigo.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Releases in this order: buffered output first, then the cursors, then the connections,
		/// but only when IsMain is true. An instance that is not main leaves the connections open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// The lookups that the header's checks leave open when a save stops half way.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			// Queries 47 and 48 are not in this list because the currency and payment checks close
			// them themselves.
			pr_default.close(4);
			pr_default.close(6);
			pr_default.close(7);
			pr_default.close(8);
			pr_default.close(9);
			pr_default.close(22);
		}

		/// <summary>
		/// Returns "Warn" as the behavior for Ajax requests that arrive after the session has timed
		/// out.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Returning false reports that single-page navigation is not supported for this form.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

	}

}
