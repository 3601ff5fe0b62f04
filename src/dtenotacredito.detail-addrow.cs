/*
 * Adds a row to grid 213. AddRow0O68 advances the row counter and its text form, then sets the
 * row's control properties and sends the row. SubsflControlProps_fel_21368 names each column
 * control by appending the fel index suffix.
 */
using System.Web;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class dtenotacredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void SubsflControlProps_fel_21368( )
		{
			edtNmbOrden_Internalname = "NMBORDEN_"+sGXsfl_213_fel_idx ;
			edtNmbItem_Internalname = "NMBITEM_"+sGXsfl_213_fel_idx ;
			edtDscItem_Internalname = "DSCITEM_"+sGXsfl_213_fel_idx ;
			edtDscItemAdic_Internalname = "DSCITEMADIC_"+sGXsfl_213_fel_idx ;
			edtQtyItem_Internalname = "QTYITEM_"+sGXsfl_213_fel_idx ;
			edtPrcItem_Internalname = "PRCITEM_"+sGXsfl_213_fel_idx ;
			edtDescuentoPct_Internalname = "DESCUENTOPCT_"+sGXsfl_213_fel_idx ;
			edtDescuentoMonto_Internalname = "DESCUENTOMONTO_"+sGXsfl_213_fel_idx ;
			edtMontoItem_Internalname = "MONTOITEM_"+sGXsfl_213_fel_idx ;
		}

		protected void AddRow0O68( )
		{
			nGXsfl_213_idx = (int)(nGXsfl_213_idx+1);
			// Pads the counter to four digits, so counter 7 becomes "0007".
			sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
			SubsflControlProps_21368( ) ;
			SendRow0O68( ) ;
		}
	}
}
