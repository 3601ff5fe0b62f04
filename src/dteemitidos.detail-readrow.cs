/*
 * Reads one posted row of the item-line grid back into the page's attribute fields. Each numeric
 * input is checked against a range, and a bad value is reported against that row's own control.
 * Hidden per-row fields are then loaded: the Z-prefixed copies, the O-prefixed amount and the
 * row-state flags. Every per-row control name ends in the row index, padded to four digits. So
 * each method first moves its grid's index, then rebuilds the suffix and names, and only then
 * reads or sends the row. The two security-row helpers, as shown, only re-derive GXKey from the
 * session cookie.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.Security;
using System.Xml.Serialization;
namespace GeneXus.Programs {
public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Moves to the next row before reading anything, so consecutive calls walk the grid rows in
   /// order.
   /// </summary>
   protected void ReadRow1368( )
   {
      nGXsfl_213_idx = (int)(nGXsfl_213_idx+1) ;
      // Builds the four-digit suffix used in every field name below; for example, index 7 becomes
      // "0007", so the quantity flag is posted as "QTYITEM_0007Enabled".
      sGXsfl_213_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_213_idx), 4, 0), 4, "0") ;
      // Runs after the suffix is rebuilt. The reads below use the edt..._Internalname fields, so
      // they depend on the names current at this point.
      SubsflControlProps_21368( ) ;
      // Restores each column's enabled state for this row from the posted
      // "<COLUMN>_<suffix>Enabled" field, converted to a number with CToN.
      edtNmbOrden_Enabled = (int)(context.localUtil.CToN( cgiGet( "NMBORDEN_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      edtNmbItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "NMBITEM_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      edtDscItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "DSCITEM_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      edtDscItemAdic_Enabled = (int)(context.localUtil.CToN( cgiGet( "DSCITEMADIC_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      edtQtyItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "QTYITEM_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      edtPrcItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "PRCITEM_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      edtDescuentoPct_Enabled = (int)(context.localUtil.CToN( cgiGet( "DESCUENTOPCT_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      edtDescuentoMonto_Enabled = (int)(context.localUtil.CToN( cgiGet( "DESCUENTOMONTO_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      edtMontoItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "MONTOITEM_"+sGXsfl_213_idx+"Enabled"), ",", ".")) ;
      // NmbOrden must lie in 0..99. A posted 150 adds the GXM_badnum message to control
      // "NMBORDEN_<suffix>", sets AnyError and wbErr, moves focus there and stores 0. A value such
      // as 12.7 that passes is truncated to 12 by the short cast.
      if ( ( context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
      {
         GXCCtl = "NMBORDEN_" + sGXsfl_213_idx ;
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtNmbOrden_Internalname;
         wbErr = true;
         A584NmbOrden = 0;
      }
      else
      {
         A584NmbOrden = (short)(context.localUtil.CToN( cgiGet( edtNmbOrden_Internalname), ",", "."));
      }
      // Text columns are taken as posted. Their null flags become true when the value is empty
      // after right-trimming, so "   " counts as null.
      A48NmbItem = cgiGet( edtNmbItem_Internalname);
      A49DscItem = cgiGet( edtDscItem_Internalname);
      n49DscItem = false;
      n49DscItem = (String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) ? true : false);
      A821DscItemAdic = cgiGet( edtDscItemAdic_Internalname);
      n821DscItemAdic = false;
      n821DscItemAdic = (String.IsNullOrEmpty(StringUtil.RTrim( A821DscItemAdic)) ? true : false);
      // Quantity is accepted in 0..999999999999999999 and cast to long; an out-of-range value
      // takes the same error path as NmbOrden and becomes 0.
      if ( ( context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
      {
         GXCCtl = "QTYITEM_" + sGXsfl_213_idx ;
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtQtyItem_Internalname;
         wbErr = true;
         A51QtyItem = 0 ;
         n51QtyItem = false;
      }
      else
      {
         A51QtyItem = (long)(context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", "."));
         n51QtyItem = false;
      }
      // Null-ness of the quantity follows its value, so both a posted 0 and a rejected value end
      // up flagged null.
      n51QtyItem = ((0==A51QtyItem) ? true : false);
      // Price is checked against the same upper bound as quantity and handled the same way.
      if ( ( context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
      {
         GXCCtl = "PRCITEM_" + sGXsfl_213_idx ;
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtPrcItem_Internalname;
         wbErr = true;
         A53PrcItem = 0 ;
         n53PrcItem = false;
      }
      else
      {
         A53PrcItem = (long)(context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", "."));
         n53PrcItem = false;
      }
      n53PrcItem = ((0==A53PrcItem) ? true : false);
      // The discount percentage has a much smaller bound, 0..99999, and is stored as an int.
      if ( ( context.localUtil.CToN( cgiGet( edtDescuentoPct_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDescuentoPct_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
      {
         GXCCtl = "DESCUENTOPCT_" + sGXsfl_213_idx ;
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtDescuentoPct_Internalname;
         wbErr = true;
         A54DescuentoPct = 0 ;
         n54DescuentoPct = false;
      }
      else
      {
         A54DescuentoPct = (int)(context.localUtil.CToN( cgiGet( edtDescuentoPct_Internalname), ",", "."));
         n54DescuentoPct = false;
      }
      n54DescuentoPct = ((0==A54DescuentoPct) ? true : false);
      // The discount amount has the same range and error handling as quantity and price.
      if ( ( context.localUtil.CToN( cgiGet( edtDescuentoMonto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDescuentoMonto_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
      {
         GXCCtl = "DESCUENTOMONTO_" + sGXsfl_213_idx ;
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtDescuentoMonto_Internalname;
         wbErr = true;
         A55DescuentoMonto = 0 ;
         n55DescuentoMonto = false;
      }
      else
      {
         A55DescuentoMonto = (long)(context.localUtil.CToN( cgiGet( edtDescuentoMonto_Internalname), ",", "."));
         n55DescuentoMonto = false;
      }
      n55DescuentoMonto = ((0==A55DescuentoMonto) ? true : false);
      // The line amount is validated last. Its null flag is recomputed again further down after
      // the hidden fields are read.
      if ( ( context.localUtil.CToN( cgiGet( edtMontoItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMontoItem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
      {
         GXCCtl = "MONTOITEM_" + sGXsfl_213_idx ;
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtMontoItem_Internalname;
         wbErr = true;
         A56MontoItem = 0 ;
         n56MontoItem = false;
      }
      else
      {
         A56MontoItem = (long)(context.localUtil.CToN( cgiGet( edtMontoItem_Internalname), ",", "."));
         n56MontoItem = false;
      }
      n56MontoItem = ((0==A56MontoItem) ? true : false);
      // Hidden fields named "Z<attribute>_<suffix>" carry a second copy of each column. They are
      // loaded into the Z fields, separately from the A fields read above.
      GXCCtl = "Z584NmbOrden_" + sGXsfl_213_idx ;
      Z584NmbOrden = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "Z48NmbItem_" + sGXsfl_213_idx ;
      Z48NmbItem = cgiGet( GXCCtl);
      GXCCtl = "Z56MontoItem_" + sGXsfl_213_idx ;
      Z56MontoItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n56MontoItem = ((0==A56MontoItem) ? true : false);
      GXCCtl = "Z49DscItem_" + sGXsfl_213_idx ;
      Z49DscItem = cgiGet( GXCCtl);
      n49DscItem = (String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) ? true : false);
      GXCCtl = "Z821DscItemAdic_" + sGXsfl_213_idx ;
      Z821DscItemAdic = cgiGet( GXCCtl);
      n821DscItemAdic = (String.IsNullOrEmpty(StringUtil.RTrim( A821DscItemAdic)) ? true : false);
      GXCCtl = "Z50IndExe_" + sGXsfl_213_idx ;
      Z50IndExe = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n50IndExe = ((0==A50IndExe) ? true : false);
      GXCCtl = "Z51QtyItem_" + sGXsfl_213_idx ;
      Z51QtyItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n51QtyItem = ((0==A51QtyItem) ? true : false);
      GXCCtl = "Z52UnmdItem_" + sGXsfl_213_idx ;
      Z52UnmdItem = cgiGet( GXCCtl);
      n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
      GXCCtl = "Z53PrcItem_" + sGXsfl_213_idx ;
      Z53PrcItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n53PrcItem = ((0==A53PrcItem) ? true : false);
      GXCCtl = "Z54DescuentoPct_" + sGXsfl_213_idx ;
      Z54DescuentoPct = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n54DescuentoPct = ((0==A54DescuentoPct) ? true : false);
      GXCCtl = "Z55DescuentoMonto_" + sGXsfl_213_idx ;
      Z55DescuentoMonto = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n55DescuentoMonto = ((0==A55DescuentoMonto) ? true : false);
      // IndExe and UnmdItem have no visible column here. Their current A values are taken from the
      // same hidden Z fields, so A and Z start out equal for these two.
      GXCCtl = "Z50IndExe_" + sGXsfl_213_idx ;
      A50IndExe = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n50IndExe = false;
      n50IndExe = ((0==A50IndExe) ? true : false);
      GXCCtl = "Z52UnmdItem_" + sGXsfl_213_idx ;
      A52UnmdItem = cgiGet( GXCCtl);
      n52UnmdItem = false;
      n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
      // The line amount also has an O-prefixed hidden copy, stored in O56MontoItem.
      GXCCtl = "O56MontoItem_" + sGXsfl_213_idx ;
      O56MontoItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n56MontoItem = ((0==A56MontoItem) ? true : false);
      // Row-state flags for this row (deleted, exists, modified) come from hidden fields suffixed
      // with the row index and are stored as shorts.
      GXCCtl = "nRcdDeleted_68_" + sGXsfl_213_idx ;
      nRcdDeleted_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nRcdExists_68_" + sGXsfl_213_idx ;
      nRcdExists_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nIsMod_68_" + sGXsfl_213_idx ;
      nIsMod_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      // Receives the row suffix. As shown, it only recomputes GXKey and does not use the suffix.
      CheckSecurityRow13213( sGXsfl_213_idx) ;
   }

   protected void sendsecurityrow_21368( )
   {
      // Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key; nothing
      // row-specific is sent here.
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
   }

   protected void CheckSecurityRow13213( string sGXChecksfl_idx )
   {
      // Same decryption as sendsecurityrow_21368; the sGXChecksfl_idx parameter is not read.
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
   }

   protected void SubsflControlProps_27525( )
   {
      // Names the reference-grid controls for the current row; with suffix "0003" the folio
      // control is "FOLIOREF_0003".
      dynTpoDocRef_Internalname = "TPODOCREF_"+sGXsfl_275_idx ;
      edtFolioRef_Internalname = "FOLIOREF_"+sGXsfl_275_idx ;
      edtFchRef_Internalname = "FCHREF_"+sGXsfl_275_idx ;
      cmbCodRef_Internalname = "CODREF_"+sGXsfl_275_idx ;
      edtRazonRef_Internalname = "RAZONREF_"+sGXsfl_275_idx ;
   }

   protected void SubsflControlProps_fel_27525( )
   {
      // Builds the same five names from sGXsfl_275_fel_idx instead. Whichever of the two methods
      // ran last decides which suffix the controls carry.
      dynTpoDocRef_Internalname = "TPODOCREF_"+sGXsfl_275_fel_idx ;
      edtFolioRef_Internalname = "FOLIOREF_"+sGXsfl_275_fel_idx ;
      edtFchRef_Internalname = "FCHREF_"+sGXsfl_275_fel_idx ;
      cmbCodRef_Internalname = "CODREF_"+sGXsfl_275_fel_idx ;
      edtRazonRef_Internalname = "RAZONREF_"+sGXsfl_275_fel_idx ;
   }

   /// <summary>
   /// Appends a row to the reference grid: the index moves first, then the names are rebuilt, then
   /// SendRow1325 runs under the new names.
   /// </summary>
   protected void AddRow1325( )
   {
      nGXsfl_275_idx = (int)(nGXsfl_275_idx+1) ;
      // Uses the same four-digit padding as the item grid; index 12 becomes "0012".
      sGXsfl_275_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_275_idx), 4, 0), 4, "0") ;
      SubsflControlProps_27525( ) ;
      SendRow1325( ) ;
   }

}
}
