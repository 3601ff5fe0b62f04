/*
 * Handles the detail lines of a document in dtecompras, keyed by A1tbCountry, A14TipoDTE and
 * A15Folio. ScanStart1K68 executes cursor 33 and loads the first line's order and item numbers.
 * ScanNext1K68 then advances the same cursor, and ScanEnd1K68 closes it, so the three are called
 * in that order. RcdFound68 is 1 while a row was read and 0 once the cursor reports status 101.
 * The remaining methods lock a row's inputs or name each grid row's controls from its row index
 * before the row is sent.
 */
using System;

namespace GeneXus.Programs
{
    using System.Web;
    using GeneXus.Data.NTier;
    using System.Xml.Serialization;
    using GeneXus.Application;
    using GeneXus.Programs;

    public partial class dtecompras : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        public void ScanStart1K68( )
        {
            /* Using cursor T001K39 */
            pr_default.execute(33, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            // Reset before the status check so a read that finds nothing leaves 0 rather than the
            // previous row's flag.
            RcdFound68 = 0;
            if ( (pr_default.getStatus(33) != 101) )
            {
               RcdFound68 = 1;
               // Only these two key fields are copied from the cursor buffer here.
               A584NmbOrden = T001K39_A584NmbOrden[0];
               A48NmbItem = T001K39_A48NmbItem[0];
            }
        }

        protected void ScanNext1K68( )
        {
            // Relies on cursor 33 having been executed by ScanStart1K68; each call moves one row
            // forward.
            pr_default.readNext(33);
            RcdFound68 = 0;
            if ( (pr_default.getStatus(33) != 101) )
            {
               RcdFound68 = 1;
               A584NmbOrden = T001K39_A584NmbOrden[0];
               A48NmbItem = T001K39_A48NmbItem[0];
            }
        }

        protected void ScanEnd1K68( )
        {
            // Releases cursor 33 after the last ScanNext1K68.
            pr_default.close(33);
        }

        protected void AfterConfirm1K68( )
        {
        }

        protected void BeforeInsert1K68( )
        {
        }

        protected void BeforeUpdate1K68( )
        {
        }

        protected void BeforeDelete1K68( )
        {
        }

        protected void BeforeComplete1K68( )
        {
        }

        protected void BeforeValidate1K68( )
        {
        }

        protected void DisableAttributes1K68( )
        {
            // Every detail input of the current row is made read-only by setting its enabled value
            // to 0.
            cmbNmbOrden.Enabled = 0;
            edtNmbItem_Enabled = 0;
            edtDscItem_Enabled = 0;
            edtDscItemAdic_Enabled = 0;
            edtQtyItem_Enabled = 0;
            edtPrcItem_Enabled = 0;
            edtDescuentoPct_Enabled = 0;
            edtDescuentoMonto_Enabled = 0;
            edtMontoItem_Enabled = 0;
        }

        protected void send_integrity_lvl_hashes1K68( )
        {
        }

        protected void send_integrity_lvl_hashes1K5( )
        {
        }

        protected void SubsflControlProps_20168( )
        {
            // Each control name gets the padded row index as a suffix, so row 7 yields
            // NMBORDEN_0007 and every grid row has distinct names.
            cmbNmbOrden_Internalname = "NMBORDEN_" + sGXsfl_201_idx;
            edtNmbItem_Internalname = "NMBITEM_" + sGXsfl_201_idx;
            edtDscItem_Internalname = "DSCITEM_" + sGXsfl_201_idx;
            edtDscItemAdic_Internalname = "DSCITEMADIC_" + sGXsfl_201_idx;
            edtQtyItem_Internalname = "QTYITEM_" + sGXsfl_201_idx;
            edtPrcItem_Internalname = "PRCITEM_" + sGXsfl_201_idx;
            edtDescuentoPct_Internalname = "DESCUENTOPCT_" + sGXsfl_201_idx;
            edtDescuentoMonto_Internalname = "DESCUENTOMONTO_" + sGXsfl_201_idx;
            edtMontoItem_Internalname = "MONTOITEM_" + sGXsfl_201_idx;
        }

        protected void SubsflControlProps_fel_20168( )
        {
            // Same naming as SubsflControlProps_20168 but built from sGXsfl_201_fel_idx.
            cmbNmbOrden_Internalname = "NMBORDEN_" + sGXsfl_201_fel_idx;
            edtNmbItem_Internalname = "NMBITEM_" + sGXsfl_201_fel_idx;
            edtDscItem_Internalname = "DSCITEM_" + sGXsfl_201_fel_idx;
            edtDscItemAdic_Internalname = "DSCITEMADIC_" + sGXsfl_201_fel_idx;
            edtQtyItem_Internalname = "QTYITEM_" + sGXsfl_201_fel_idx;
            edtPrcItem_Internalname = "PRCITEM_" + sGXsfl_201_fel_idx;
            edtDescuentoPct_Internalname = "DESCUENTOPCT_" + sGXsfl_201_fel_idx;
            edtDescuentoMonto_Internalname = "DESCUENTOMONTO_" + sGXsfl_201_fel_idx;
            edtMontoItem_Internalname = "MONTOITEM_" + sGXsfl_201_fel_idx;
        }

        protected void AddRow1K68( )
        {
            nGXsfl_201_idx = (int)(nGXsfl_201_idx+1);
            // Formats the new index as four digits with leading zeros, so 12 becomes "0012".
            sGXsfl_201_idx = GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(nGXsfl_201_idx), 4, 0), 4, "0");
            // Control names must be set before SendRow1K68 renders the row.
            SubsflControlProps_20168( ) ;
            SendRow1K68( ) ;
        }
    }
}
