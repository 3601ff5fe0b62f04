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
		/// Server-side check run when the currency selection changes. It copies every dropdown's
		/// current value into its attribute first, so the lookup and the list reload both see the
		/// same snapshot.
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
			// Cursor 47 looks up the chosen currency code. Status 101 means no row was found.
			pr_default.execute(47, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
			if ( (pr_default.getStatus(47) == 101) )
			{
				// An empty code is not reported as missing here. The required-field check below
				// reports it instead, so a blank currency gives one error, not two.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo ))) ) )
				{
					GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
					AnyError = 1;
					GX_FocusControl = dynMonedaCodigo_Internalname;
				}
			}
			// Closed on both paths so the cursor can run again on the next validation.
			pr_default.close(47);
			// The double negation is true only when the trimmed code is empty. A value of spaces
			// counts as empty.
			if ( ! ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo ))) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Moneda", 1, "MONEDACODIGO");
				AnyError = 1;
				GX_FocusControl = dynMonedaCodigo_Internalname;
			}
			// Runs even after an error, so the dependent lists always reflect the current
			// selections.
			dynload_actions( ) ;
			// Snaps the stored document type to a value the combo still offers. An empty combo
			// leaves it unchanged.
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
			}
		}

		/// <summary>
		/// Same sequence as the currency check, but for the payment term, using cursor 48 and the
		/// FPCODIGO field.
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

		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

	}

}
