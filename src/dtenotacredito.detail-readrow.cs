/*
 * Reads one posted detail row of grid 213 from the HTTP form into the A* fields, the Z* and O*
 * fields and the row flags, and range-checks each numeric input. Each row's control and
 * hidden-field names are the base name plus a zero-padded four-digit row suffix, so the row
 * counter must be advanced before any value is read. The counter and suffix fields persist between
 * calls, so repeated calls walk the posted rows in order. A parallel helper set builds control
 * names for grid 269 and appends rows to it.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region ServerEvents

      /// <summary>
      /// Each call consumes the next posted row: it advances the counter, reads enabled states and
      /// values, then restores old values and status flags. Errors are recorded in shared fields
      /// (AnyError, wbErr, GX_FocusControl), not returned.
      /// </summary>
      protected void ReadRow0O68( )
      {
         // The counter is incremented before use, so the suffix built below names the row this
         // call reads.
         nGXsfl_213_idx = (int)(nGXsfl_213_idx+1);
         // The index is trimmed to at most four digits and left-padded with zeros, so index 12
         // becomes "0012" and controls are addressed as, for example, "NMBORDEN_0012".
         sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0");
         // Runs after the suffix changes, because the cgiGet calls below read through the
         // edt*_Internalname fields.
         SubsflControlProps_21368( ) ;
         // Each control's enabled state comes from a hidden form value named prefix + suffix +
         // "Enabled" and is stored as an int.
         edtNmbOrden_Enabled = (int)(context.localUtil.CToN( cgiGet( "NMBORDEN_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         edtNmbItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "NMBITEM_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         edtDscItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "DSCITEM_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         edtDscItemAdic_Enabled = (int)(context.localUtil.CToN( cgiGet( "DSCITEMADIC_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         edtQtyItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "QTYITEM_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         edtPrcItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "PRCITEM_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         edtDescuentoPct_Enabled = (int)(context.localUtil.CToN( cgiGet( "DESCUENTOPCT_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         edtDescuentoMonto_Enabled = (int)(context.localUtil.CToN( cgiGet( "DESCUENTOMONTO_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         edtMontoItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "MONTOITEM_"+sGXsfl_213_idx+"Enabled"), ",", "."));
         // Valid values are 0 to 99. Out-of-range input queues a GXM_badnum message tied to this
         // row's control name, sets AnyError and wbErr, moves focus to the control and stores 0 in
         // place of the input.
         if ( ( ( context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "NMBORDEN_" + sGXsfl_213_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtNmbOrden_Internalname;
            wbErr = true;
            A584NmbOrden = 0;
         }
         else
         {
            // The 0 to 99 range guarantees the value fits in a short.
            A584NmbOrden = (short)(context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", "."));
         }
         A48NmbItem = cgiGet( edtNmbItem_Internalname);
         A49DscItem = cgiGet( edtDscItem_Internalname);
         n49DscItem = false;
         // The null flag is true when the text is empty after right-trimming, so a description of
         // only spaces counts as null. The false assigned just before it is always overwritten.
         n49DscItem = (String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) ? true : false);
         A821DscItemAdic = cgiGet( edtDscItemAdic_Internalname);
         n821DscItemAdic = false;
         n821DscItemAdic = (String.IsNullOrEmpty(StringUtil.RTrim( A821DscItemAdic)) ? true : false);
         // The limit is eighteen nines, which fits in a long. Quantity, price, discount amount and
         // item amount all use this bound.
         if ( ( ( context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
         {
            GXCCtl = "QTYITEM_" + sGXsfl_213_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtQtyItem_Internalname;
            wbErr = true;
            A51QtyItem = 0;
            n51QtyItem = false;
         }
         else
         {
            A51QtyItem = (long)(context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", "."));
            n51QtyItem = false;
         }
         // The null flag is recomputed from the stored value, so any zero quantity is flagged
         // null. This includes a valid posted "0" and the 0 stored after a bad number. Example:
         // posted "0" gives A51QtyItem 0 and n51QtyItem true.
         n51QtyItem = ((0==A51QtyItem) ? true : false);
         if ( ( ( context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
         {
            GXCCtl = "PRCITEM_" + sGXsfl_213_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtPrcItem_Internalname;
            wbErr = true;
            A53PrcItem = 0;
            n53PrcItem = false;
         }
         else
         {
            A53PrcItem = (long)(context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", "."));
            n53PrcItem = false;
         }
         n53PrcItem = ((0==A53PrcItem) ? true : false);
         // The discount percentage is capped at 99999 and stored as an int, unlike the long-typed
         // amount fields.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDescuentoPct_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDescuentoPct_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
         {
            GXCCtl = "DESCUENTOPCT_" + sGXsfl_213_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDescuentoPct_Internalname;
            wbErr = true;
            A54DescuentoPct = 0;
            n54DescuentoPct = false;
         }
         else
         {
            A54DescuentoPct = (int)(context.localUtil.CToN( cgiGet( edtDescuentoPct_Internalname), ",", "."));
            n54DescuentoPct = false;
         }
         n54DescuentoPct = ((0==A54DescuentoPct) ? true : false);
         if ( ( ( context.localUtil.CToN( cgiGet( edtDescuentoMonto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDescuentoMonto_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
         {
            GXCCtl = "DESCUENTOMONTO_" + sGXsfl_213_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDescuentoMonto_Internalname;
            wbErr = true;
            A55DescuentoMonto = 0;
            n55DescuentoMonto = false;
         }
         else
         {
            A55DescuentoMonto = (long)(context.localUtil.CToN( cgiGet( edtDescuentoMonto_Internalname), ",", "."));
            n55DescuentoMonto = false;
         }
         n55DescuentoMonto = ((0==A55DescuentoMonto) ? true : false);
         if ( ( ( context.localUtil.CToN( cgiGet( edtMontoItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtMontoItem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
         {
            GXCCtl = "MONTOITEM_" + sGXsfl_213_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtMontoItem_Internalname;
            wbErr = true;
            A56MontoItem = 0;
            n56MontoItem = false;
         }
         else
         {
            A56MontoItem = (long)(context.localUtil.CToN( cgiGet( edtMontoItem_Internalname), ",", "."));
            n56MontoItem = false;
         }
         n56MontoItem = ((0==A56MontoItem) ? true : false);
         // Z fields hold the row's previous values, posted back in hidden fields named "Z" + field
         // + "_" + suffix. The n flags set beside them depend on the A values read above, not on
         // these Z values.
         GXCCtl = "Z584NmbOrden_" + sGXsfl_213_idx;
         Z584NmbOrden = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z48NmbItem_" + sGXsfl_213_idx;
         Z48NmbItem = cgiGet( GXCCtl);
         GXCCtl = "Z51QtyItem_" + sGXsfl_213_idx;
         Z51QtyItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n51QtyItem = ((0==A51QtyItem) ? true : false);
         GXCCtl = "Z56MontoItem_" + sGXsfl_213_idx;
         Z56MontoItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n56MontoItem = ((0==A56MontoItem) ? true : false);
         GXCCtl = "Z49DscItem_" + sGXsfl_213_idx;
         Z49DscItem = cgiGet( GXCCtl);
         n49DscItem = (String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) ? true : false);
         GXCCtl = "Z821DscItemAdic_" + sGXsfl_213_idx;
         Z821DscItemAdic = cgiGet( GXCCtl);
         n821DscItemAdic = (String.IsNullOrEmpty(StringUtil.RTrim( A821DscItemAdic)) ? true : false);
         GXCCtl = "Z50IndExe_" + sGXsfl_213_idx;
         Z50IndExe = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n50IndExe = ((0==A50IndExe) ? true : false);
         GXCCtl = "Z52UnmdItem_" + sGXsfl_213_idx;
         Z52UnmdItem = cgiGet( GXCCtl);
         n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
         GXCCtl = "Z53PrcItem_" + sGXsfl_213_idx;
         Z53PrcItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n53PrcItem = ((0==A53PrcItem) ? true : false);
         GXCCtl = "Z54DescuentoPct_" + sGXsfl_213_idx;
         Z54DescuentoPct = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n54DescuentoPct = ((0==A54DescuentoPct) ? true : false);
         GXCCtl = "Z55DescuentoMonto_" + sGXsfl_213_idx;
         Z55DescuentoMonto = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n55DescuentoMonto = ((0==A55DescuentoMonto) ? true : false);
         // A50IndExe and A52UnmdItem have no editable input here. Their current values are read
         // from the same hidden Z fields, so they match Z50IndExe and Z52UnmdItem, and their null
         // flags are recomputed once they are set.
         GXCCtl = "Z50IndExe_" + sGXsfl_213_idx;
         A50IndExe = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n50IndExe = false;
         n50IndExe = ((0==A50IndExe) ? true : false);
         GXCCtl = "Z52UnmdItem_" + sGXsfl_213_idx;
         A52UnmdItem = cgiGet( GXCCtl);
         n52UnmdItem = false;
         n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
         // O56MontoItem is read from its own hidden "O" field, separate from the Z copy of the
         // item amount.
         GXCCtl = "O56MontoItem_" + sGXsfl_213_idx;
         O56MontoItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n56MontoItem = ((0==A56MontoItem) ? true : false);
         // The row's deleted, exists and modified indicators are read as shorts from hidden fields
         // suffixed with the grid row, for use by later row processing.
         GXCCtl = "nRcdDeleted_68_" + sGXsfl_213_idx;
         nRcdDeleted_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_68_" + sGXsfl_213_idx;
         nRcdExists_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_68_" + sGXsfl_213_idx;
         nIsMod_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // As shown, this sets GXKey from the session cookie.
         CheckSecurityRow0O213( sGXsfl_213_idx) ;
         if ( GxWebError == 0 )
         {
         }
      }

      /// <summary>
      /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key through Decrypt64.
      /// </summary>
      protected void sendsecurityrow_21368( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Computes GXKey the same way as sendsecurityrow_21368, from the GX_SESSION_ID cookie and
      /// the server key.
      /// </summary>
      protected void CheckSecurityRow0O213( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Builds grid 269's control names from sGXsfl_269_idx. For example, suffix "0003" gives
      /// "TPODOCREF_0003" and "FOLIOREF_0003".
      /// </summary>
      protected void SubsflControlProps_26925( )
      {
         cmbTpoDocRef_Internalname = "TPODOCREF_"+sGXsfl_269_idx;
         edtFolioRef_Internalname = "FOLIOREF_"+sGXsfl_269_idx;
         edtFchRef_Internalname = "FCHREF_"+sGXsfl_269_idx;
         cmbCodRef_Internalname = "CODREF_"+sGXsfl_269_idx;
         edtRazonRef_Internalname = "RAZONREF_"+sGXsfl_269_idx;
      }

      /// <summary>
      /// Uses the same name scheme, but takes its suffix from sGXsfl_269_fel_idx, a separate field
      /// from sGXsfl_269_idx. Whichever helper ran last decides which row the Internalname fields
      /// address.
      /// </summary>
      protected void SubsflControlProps_fel_26925( )
      {
         cmbTpoDocRef_Internalname = "TPODOCREF_"+sGXsfl_269_fel_idx;
         edtFolioRef_Internalname = "FOLIOREF_"+sGXsfl_269_fel_idx;
         edtFchRef_Internalname = "FCHREF_"+sGXsfl_269_fel_idx;
         cmbCodRef_Internalname = "CODREF_"+sGXsfl_269_fel_idx;
         edtRazonRef_Internalname = "RAZONREF_"+sGXsfl_269_fel_idx;
      }

      /// <summary>
      /// Appends a row to grid 269 using the same counter, pad and name steps as the read path of
      /// grid 213.
      /// </summary>
      protected void AddRow0O25( )
      {
         nGXsfl_269_idx = (int)(nGXsfl_269_idx+1);
         // Example: counter 9 becomes "0009". Indexes above 9999 no longer fit the four-digit
         // width.
         sGXsfl_269_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_269_idx), 4, 0), 4, "0");
         SubsflControlProps_26925( ) ;
         // Runs after the names are set, so any use of the Internalname fields in SendRow0O25 sees
         // the new row's names.
         SendRow0O25( ) ;
      }

      #endregion
   }
}
