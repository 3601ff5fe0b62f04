/*
 * Renders and reads back the rows of a web grid of document references (reference type, folio,
 * date, reference code and reason) for a partial page class that also holds state for an
 * item-detail grid, header fields and toolbar buttons. SendRow0O25 turns the current A* attribute
 * fields into one grid row. It picks the row styling, fills five cells, then writes hidden fields
 * with the Z* values, row flags, context variables and per-cell enabled states, all suffixed with
 * the row index text sGXsfl_269_idx. ReadRow0O25 reverses this on postback: it advances that
 * shared index, then reads the visible cells and the same suffixed hidden fields back into the
 * fields, flagging an unparseable date as an error. Because both methods build their control names
 * from nGXsfl_269_idx and sGXsfl_269_idx, rows must be read back under the same numbering they
 * were sent with.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class dtenotacredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// SendRow0O25 writes Z61TpoDocRef and Z64CodRef into the per-row hidden fields
      /// "Z61TpoDocRef_&lt;idx&gt;" and "Z64CodRef_&lt;idx&gt;", and ReadRow0O25 reads them back
      /// from those names. They are kept apart from A61TpoDocRef and A64CodRef, which are read from
      /// the visible combo cells.
      /// </summary>
      private short Z61TpoDocRef ;
      private short Z64CodRef ;
      /// <summary>
      /// Row bookkeeping flags for the reference grid. SendRow0O25 writes nRcdDeleted_25 and
      /// nRcdExists_25 as hidden fields formatted to four digits, and ReadRow0O25 parses them back,
      /// so whatever value a row had when it was sent is the value it has after the postback.
      /// </summary>
      private short nRcdDeleted_25 ;
      private short nBlankRcdCount68 ;
      private short nBlankRcdCount25 ;
      private short nRcdExists_25 ;
      /// <summary>
      /// nIsMod_25 makes the same round trip. On the client, the data-gxoch1 attribute that
      /// SendRow0O25 puts on each of the five cells sets the hidden field "nIsMod_25_&lt;idx&gt;"
      /// to 1. So a row in which any cell was changed posts back 1 here, even if it was sent with
      /// 0.
      /// </summary>
      private short nIsMod_25 ;
      private short GxWebError ;
      /// <summary>
      /// AV8TipoDte, Gx_mode, AV16usrCross and AV17usrDealer carry the same value for every row.
      /// Even so, SendRow0O25 writes each of them into a hidden field suffixed with the row index
      /// ("vTIPODTE_&lt;idx&gt;", "vMODE_&lt;idx&gt;", "vUSRCROSS_&lt;idx&gt;",
      /// "vUSRDEALER_&lt;idx&gt;"). ReadRow0O25 does not read those names.
      /// </summary>
      private short AV8TipoDte ;
      /// <summary>
      /// ReadRow0O25 sets AnyError to 1, together with wbErr, when the posted reference date fails
      /// validation. Nothing in the shown methods sets it back to 0, so once one row has a bad date
      /// the flag stays raised for the rest of that read.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// A61TpoDocRef and A64CodRef hold the reference type and reference code of the row being
      /// sent or read. SendRow0O25 passes each through its combo's getValidValue before rendering.
      /// ReadRow0O25 parses each from the posted combo text with "." as the decimal separator.
      /// </summary>
      private short A61TpoDocRef ;
      private short A64CodRef ;
      /// <summary>
      /// Backcolorstyle picks one of four styling branches in SendRow0O25 (0, 1, 2 or 3). For any
      /// other value none of the branches runs, so Backstyle, Backcolor and Linesclass keep
      /// whatever the previous row left in them.
      /// </summary>
      private short subGriddtesii_referencia_Backcolorstyle ;
      private short subGriddtesii_referencia_Backstyle ;
      private int edtNmbOrden_Enabled ;
      private int edtNmbItem_Enabled ;
      /// <summary>
      /// Enabled states of the folio, date and reason cells. SendRow0O25 passes each into its cell
      /// definition and also writes it as a hidden field named "FOLIOREF_&lt;idx&gt;Enabled",
      /// "FCHREF_&lt;idx&gt;Enabled" or "RAZONREF_&lt;idx&gt;Enabled". ReadRow0O25 parses those
      /// fields back first, before reading any cell value.
      /// </summary>
      private int edtFolioRef_Enabled ;
      private int edtFchRef_Enabled ;
      private int edtRazonRef_Enabled ;
      /// <summary>
      /// A Backcolor of -1 means no inline colour: each cell that SendRow0O25 builds emits
      /// "background-color:..." only when Backcolor is something else. Allbackcolor is copied into
      /// Backcolor only under style 1. Style 0 leaves Backcolor untouched, so the value from an
      /// earlier row decides whether its cells get an inline background.
      /// </summary>
      private int subGriddtesii_referencia_Backcolor ;
      private int subGriddtesii_referencia_Allbackcolor ;
      /// <summary>
      /// Snapshots that assign_properties_default fills from the enabled states of four controls at
      /// the moment it is called. Later changes to those controls do not update them.
      /// </summary>
      private int defedtNmbItem_Enabled ;
      private int defedtNmbOrden_Enabled ;
      private int defedtFolioRef_Enabled ;
      private int defcmbTpoDocRef_Enabled ;
      /// <summary>
      /// Z62FolioRef and Z65RazonRef go out right-trimmed in the hidden fields
      /// "Z62FolioRef_&lt;idx&gt;" and "Z65RazonRef_&lt;idx&gt;", and come back as the posted text,
      /// with no trimming on read.
      /// </summary>
      private string Z62FolioRef ;
      private string Z65RazonRef ;
      private string Gx_mode ;
      private string AV16usrCross ;
      private string AV17usrDealer ;
      /// <summary>
      /// GXKey is overwritten with the session key decrypted from the GX_SESSION_ID cookie using
      /// the server key. This happens once at the end of every SendRow0O25 and once during every
      /// ReadRow0O25.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// TempTags is shared scratch text that SendRow0O25 rebuilds before each cell with that
      /// cell's client attributes. Its value only describes the cell built right after it.
      /// </summary>
      private string TempTags ;
      private string cmbTpoDocRef_Internalname ;
      /// <summary>
      /// GXCCtl is scratch for control and hidden-field names and is overwritten many times per
      /// row. For row "0003" it holds "TPODOCREF_0003", then possibly "CODREF_0003", then each
      /// "Z..._0003" name in turn, and in ReadRow0O25 also "FCHREF_0003" when the date is invalid.
      /// </summary>
      private string GXCCtl ;
      private string edtFolioRef_Internalname ;
      /// <summary>
      /// A62FolioRef and A65RazonRef hold the text of the folio and reason cells. SendRow0O25
      /// right-trims them for display, while ReadRow0O25 stores the posted text unchanged. An entry
      /// with trailing spaces is therefore kept as posted and only trimmed when the row is shown
      /// again.
      /// </summary>
      private string A62FolioRef ;
      private string edtFchRef_Internalname ;
      private string cmbCodRef_Internalname ;
      private string edtRazonRef_Internalname ;
      private string A65RazonRef ;
      private string ROClassString ;
      /// <summary>
      /// Base CSS class of the reference grid. SendRow0O25 derives Linesclass from it by appending
      /// "Odd", "Uniform" or "Even", but only when Class is non-empty. With an empty Class,
      /// Linesclass keeps its prior value.
      /// </summary>
      private string subGriddtesii_referencia_Class ;
      private string subGriddtesii_referencia_Linesclass ;
      private string cmbTpoDocRef_Jsonclick ;
      private string edtFolioRef_Jsonclick ;
      private string edtFchRef_Jsonclick ;
      private string cmbCodRef_Jsonclick ;
      private string edtRazonRef_Jsonclick ;
      /// <summary>
      /// DateTime.MinValue serves as the empty date. ReadRow0O25 stores it in A63FchRef on a bad
      /// entry, and sets n63FchRef whenever A63FchRef equals it.
      /// </summary>
      private DateTime Z63FchRef ;
      private DateTime A63FchRef ;
      /// <summary>
      /// Set to true by ReadRow0O25, alongside AnyError, when the posted reference date cannot be
      /// parsed.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Emptiness flags for the reference attributes. ReadRow0O25 sets n63FchRef when the date
      /// equals DateTime.MinValue, sets n65RazonRef when the reason is empty after right-trimming,
      /// and always clears n64CodRef. SendRow0O25 clears n64CodRef only when it fills the code
      /// list.
      /// </summary>
      private bool n63FchRef ;
      private bool n64CodRef ;
      private bool n65RazonRef ;
      /// <summary>
      /// Collects the reference rows. SendRow0O25 creates a fresh Griddtesii_referenciaRow on each
      /// call and appends it here as its last step, after all cells and hidden fields for that row
      /// are in place.
      /// </summary>
      private GXWebGrid Griddtesii_referenciaContainer ;
      private GXWebRow Griddtesii_referenciaRow ;
      /// <summary>
      /// Two combo objects shared by every row rather than one per row. SendRow0O25 renames
      /// cmbTpoDocRef to "TPODOCREF_&lt;idx&gt;" on each row, but renames cmbCodRef to
      /// "CODREF_&lt;idx&gt;" only while filling its empty list in AJAX mode.
      /// </summary>
      private GXCombobox cmbTpoDocRef ;
      private GXCombobox cmbCodRef ;
      private short A14TipoDTE ;
      private short gxcookieaux ;
      private short AV20UsrPerfil ;
      private short initialized ;
      private short A20FmaPago ;
      private short Z14TipoDTE ;
      private short Z17TipoDespacho ;
      private short Z18IndTraslado ;
      private short Z19IndServicio ;
      private short Z20FmaPago ;
      private short Z610SiiCodeSignature ;
      private short A610SiiCodeSignature ;
      private short A17TipoDespacho ;
      private short A18IndTraslado ;
      private short A19IndServicio ;
      private short IsConfirmed ;
      private short IsModified ;
      private short Gx_BScreen ;
      private short A50IndExe ;
      private short RcdFound5 ;
      private short nRcdExists_68 ;
      private short nIsMod_68 ;
      private short nRcdDeleted_68 ;
      private short RcdFound68 ;
      private short A584NmbOrden ;
      private short Z584NmbOrden ;
      private short Z50IndExe ;
      private short AV24UsrTipoNC ;
      private short nIsDirty_5 ;
      private short nKeyPressed ;
      private short RcdFound25 ;
      private short nIsDirty_68 ;
      private short nIsDirty_25 ;
      private short subGriddtesii_detalle_Backcolorstyle ;
      private short gxajaxcallmode ;
      private short i610SiiCodeSignature ;
      private short subGriddtesii_detalle_Allowselection ;
      private short subGriddtesii_detalle_Allowhovering ;
      private short subGriddtesii_detalle_Allowcollapsing ;
      private short subGriddtesii_detalle_Collapsed ;
      private short subGriddtesii_referencia_Allowselection ;
      private short subGriddtesii_referencia_Allowhovering ;
      private short subGriddtesii_referencia_Allowcollapsing ;
      private short subGriddtesii_referencia_Collapsed ;
      private int nRC_GXsfl_213 ;
      private int edtPrcItem_Enabled ;
      private int edtDescuentoMonto_Enabled ;
      private int edtDescuentoPct_Enabled ;
      private int edtMontoItem_Enabled ;
      private int edtQtyItem_Enabled ;
      private int A45TasaIVA ;
      private int nRC_GXsfl_269 ;
      private int Z24ActEco ;
      private int A24ActEco ;
      private int Z45TasaIVA ;
      private int A54DescuentoPct ;
      private int Z54DescuentoPct ;
      private int edtDscItem_Enabled ;
      private int edtDscItemAdic_Enabled ;
      private int edttbCountry_Visible ;
      private int edtMntExe_Enabled ;
      private int edtMntNeto_Enabled ;
      private int edtMntTotal_Enabled ;
      private int edtIVA_Enabled ;
      private int edtFolioInterno_Enabled ;
      private int edtFchEmis_Enabled ;
      private int GXt_int2 ;
      private int edtRznSocEmis_Enabled ;
      private int edtGiroEmis_Enabled ;
      private int edtDirOrigen_Enabled ;
      private int edtCmnaOrigen_Enabled ;
      private int edtCiudadOrigen_Enabled ;
      private int edtRutEmisor_Enabled ;
      private int edtFolio_Enabled ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_enter2_Enabled ;
      private int trnEnded ;
      private int edttbCountry_Enabled ;
      private int edtRutRecep_Enabled ;
      private int edtRznSocRecep_Enabled ;
      private int edtDirRecep_Enabled ;
      private int edtCmnaRecep_Enabled ;
      private int edtCiudadRecep_Enabled ;
      private int edtVendedor_Enabled ;
      private int edtContacto_Enabled ;
      private int edtGiroRecep_Enabled ;
      private int subGriddtesii_detalle_Backstyle ;
      private int subGriddtesii_detalle_Backcolor ;
      private int subGriddtesii_detalle_Allbackcolor ;
      private int idxLst ;
      private int subGriddtesii_detalle_Backcolorodd ;
      private int subGriddtesii_detalle_Selectedindex ;
      private int subGriddtesii_detalle_Selectioncolor ;
      private int subGriddtesii_detalle_Hoveringcolor ;
      private int subGriddtesii_referencia_Backcolorodd ;
      private int subGriddtesii_referencia_Selectedindex ;
      private int subGriddtesii_referencia_Selectioncolor ;
      private int subGriddtesii_referencia_Hoveringcolor ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_enter_Visible ;
      private int imgBtn_delete2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_first_Visible ;
      private long A15Folio ;
      private long A47MntTotal ;
      private long Z15Folio ;
      private long Z43MntNeto ;
      private long A43MntNeto ;
      private long Z46IVA ;
      private long A46IVA ;
      private long Z47MntTotal ;
      private long Z28FolioInterno ;
      private long A28FolioInterno ;
      private long Z44MntExe ;
      private long A44MntExe ;
      private long O139TotalDetalle ;
      private long A139TotalDetalle ;
      private long s139TotalDetalle ;
      private long s46IVA ;
      private long O46IVA ;
      private long s47MntTotal ;
      private long O47MntTotal ;
      private long A51QtyItem ;
      private long A53PrcItem ;
      private long A55DescuentoMonto ;
      private long A56MontoItem ;
      private long Z51QtyItem ;
      private long Z56MontoItem ;
      private long Z53PrcItem ;
      private long Z55DescuentoMonto ;
      private long O56MontoItem ;
      private long Z139TotalDetalle ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string A1tbCountry ;
      private string A68SiiUsrCross ;
      private string edtFchEmis_Internalname ;
      private string Z1tbCountry ;
      private string Z67SiiEstado ;
      private string Z21RutEmisor ;
      private string A21RutEmisor ;
      private string Z22RznSocEmis ;
      private string A22RznSocEmis ;
      private string Z23GiroEmis ;
      private string A23GiroEmis ;
      private string Z25DirOrigen ;
      private string A25DirOrigen ;
      private string Z26CmnaOrigen ;
      private string A26CmnaOrigen ;
      private string Z27CiudadOrigen ;
      private string A27CiudadOrigen ;
      private string Z29MontoEnLetras ;
      private string A29MontoEnLetras ;
      private string Z30Vendedor ;
      private string A30Vendedor ;
      private string Z31RutRecep ;
      private string A31RutRecep ;
      private string Z32RznSocRecep ;
      private string A32RznSocRecep ;
      private string Z33GiroRecep ;
      private string A33GiroRecep ;
      private string Z34Contacto ;
      private string A34Contacto ;
      private string Z35CorreoRecep ;
      private string A35CorreoRecep ;
      private string Z36DirRecep ;
      private string A36DirRecep ;
      private string Z37CmnaRecep ;
      private string A37CmnaRecep ;
      private string Z38CiudadRecep ;
      private string A38CiudadRecep ;
      private string Z39Patente ;
      private string A39Patente ;
      private string Z40RutTrans ;
      private string A40RutTrans ;
      private string Z41RutChofer ;
      private string A41RutChofer ;
      private string Z42NombreChofer ;
      private string A42NombreChofer ;
      private string Z69SiiUsrDealer ;
      private string A69SiiUsrDealer ;
      private string Z68SiiUsrCross ;
      private string A67SiiEstado ;
      private string A506SiiUsrALias ;
      private string A52UnmdItem ;
      private string edttbCountry_Internalname ;
      private string edtRznSocEmis_Internalname ;
      private string edtGiroEmis_Internalname ;
      private string edtDirOrigen_Internalname ;
      private string edtCmnaOrigen_Internalname ;
      private string edtCiudadOrigen_Internalname ;
      private string edtRutEmisor_Internalname ;
      private string cmbTipoDTE_Internalname ;
      private string edtFolio_Internalname ;
      private string edtFolioInterno_Internalname ;
      private string edtRutRecep_Internalname ;
      private string edtRznSocRecep_Internalname ;
      private string edtDirRecep_Internalname ;
      private string edtCmnaRecep_Internalname ;
      private string edtCiudadRecep_Internalname ;
      private string edtVendedor_Internalname ;
      private string edtContacto_Internalname ;
      private string edtGiroRecep_Internalname ;
      private string cmbFmaPago_Internalname ;
      private string edtMntNeto_Internalname ;
      private string edtMntExe_Internalname ;
      private string cmbTasaIVA_Internalname ;
      private string edtIVA_Internalname ;
      private string edtMntTotal_Internalname ;
      private string hsh ;
      private string sMode5 ;
      private string bttBtn_enter_Internalname ;
      private string edtNmbOrden_Internalname ;
      private string edtNmbItem_Internalname ;
      private string A48NmbItem ;
      private string edtDscItem_Internalname ;
      private string A49DscItem ;
      private string edtDscItemAdic_Internalname ;
      private string A821DscItemAdic ;
      private string edtQtyItem_Internalname ;
      private string edtPrcItem_Internalname ;
      private string edtDescuentoPct_Internalname ;
      private string edtDescuentoMonto_Internalname ;
      private string edtMontoItem_Internalname ;
      private string Z48NmbItem ;
      private string Z49DscItem ;
      private string Z821DscItemAdic ;
      private string Z52UnmdItem ;
      private string AV21Usuario ;
      private string Gx_msg ;
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Internalname ;
      private string GXt_char1 ;
      private string Z506SiiUsrALias ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_enter2_Internalname ;
      private string sMode68 ;
      private string sMode25 ;
      private string subGriddtesii_detalle_Class ;
      private string subGriddtesii_detalle_Linesclass ;
      private string edtNmbOrden_Jsonclick ;
      private string edtNmbItem_Jsonclick ;
      private string edtDscItem_Jsonclick ;
      private string edtDscItemAdic_Jsonclick ;
      private string edtQtyItem_Jsonclick ;
      private string edtPrcItem_Jsonclick ;
      private string edtDescuentoPct_Jsonclick ;
      private string edtDescuentoMonto_Jsonclick ;
      private string edtMontoItem_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string sPrefix ;
      private string i68SiiUsrCross ;
      private string subGriddtesii_detalle_Header ;
      private string subGriddtesii_referencia_Header ;
      private string tblTable2_Internalname ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_delete2_separator_Internalname ;
      private string divSection1_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string tblTable11_Internalname ;
      private string lblTextblockrutemisor_Internalname ;
      private string tblTable9_Internalname ;
      private string lblTextblockrutemisor2_Internalname ;
      private string lblTextblockfolio_Internalname ;
      private string tblTable10_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable16_Internalname ;
      private string lblTextblockfmapago4_Internalname ;
      private string lblTextblockfmapago5_Internalname ;
      private string lblTextblockvendedor2_Internalname ;
      private string lblTextblockvendedor3_Internalname ;
      private string lblTextblockvendedor4_Internalname ;
      private string lblTextblockvendedor5_Internalname ;
      private string lblTextblockvendedor_Internalname ;
      private string tblTable12_Internalname ;
      private string lblTextblockfmapago3_Internalname ;
      private string lblTextblockfmapago2_Internalname ;
      private string lblTextblockfmapago_Internalname ;
      private string tblTable13_Internalname ;
      private string tblTable7_Internalname ;
      private string lblTitledetalle_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTextblockmntneto_Internalname ;
      private string lblTextblockmntexe_Internalname ;
      private string lblTextblockiva_Internalname ;
      private string lblTextblockmnttotal_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable17_Internalname ;
      private string lblTitlereferencia_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_delete_Internalname ;
      private string tblTable14_Internalname ;
      private string grpGroupdata_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTable1_Internalname ;
      private string subGriddtesii_detalle_Internalname ;
      private string subGriddtesii_referencia_Internalname ;
      private string edtMntTotal_Jsonclick ;
      private string edtIVA_Jsonclick ;
      private string cmbTasaIVA_Jsonclick ;
      private string edtMntExe_Jsonclick ;
      private string edtMntNeto_Jsonclick ;
      private string cmbFmaPago_Jsonclick ;
      private string edtGiroRecep_Jsonclick ;
      private string edtContacto_Jsonclick ;
      private string edtVendedor_Jsonclick ;
      private string edtCiudadRecep_Jsonclick ;
      private string edtCmnaRecep_Jsonclick ;
      private string edtDirRecep_Jsonclick ;
      private string edtRznSocRecep_Jsonclick ;
      private string edtRutRecep_Jsonclick ;
      private string edtFolioInterno_Jsonclick ;
      private string edtFchEmis_Jsonclick ;
      private string edtFolio_Jsonclick ;
      private string cmbTipoDTE_Jsonclick ;
      private string edtRutEmisor_Jsonclick ;
      private string edtCiudadOrigen_Jsonclick ;
      private string edtCmnaOrigen_Jsonclick ;
      private string edtDirOrigen_Jsonclick ;
      private string edtGiroEmis_Jsonclick ;
      private string edtRznSocEmis_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string wcpOA1tbCountry ;
      private string wcpOGx_mode ;
      private string wcpOAV16usrCross ;
      private string wcpOAV17usrDealer ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string sStyleString ;
      private string lblTxtsoporte_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string lblTextblockrutemisor_Jsonclick ;
      private string lblTextblockrutemisor2_Jsonclick ;
      private string lblTextblockfolio_Jsonclick ;
      private string lblTextblockfmapago4_Jsonclick ;
      private string lblTextblockfmapago5_Jsonclick ;
      private string lblTextblockvendedor2_Jsonclick ;
      private string lblTextblockvendedor3_Jsonclick ;
      private string lblTextblockvendedor4_Jsonclick ;
      private string lblTextblockvendedor5_Jsonclick ;
      private string lblTextblockvendedor_Jsonclick ;
      private string lblTextblockfmapago3_Jsonclick ;
      private string lblTextblockfmapago2_Jsonclick ;
      private string lblTextblockfmapago_Jsonclick ;
      private string lblTitledetalle_Jsonclick ;
      private string lblTextblockmntneto_Jsonclick ;
      private string lblTextblockmntexe_Jsonclick ;
      private string lblTextblockiva_Jsonclick ;
      private string lblTextblockmnttotal_Jsonclick ;
      private string lblTitlereferencia_Jsonclick ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private DateTime Z16FchEmis ;
      private DateTime A16FchEmis ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n68SiiUsrCross ;
      private bool n45TasaIVA ;
      private bool n47MntTotal ;
      private bool n20FmaPago ;
      private bool n43MntNeto ;
      private bool n46IVA ;
      private bool n16FchEmis ;
      private bool n21RutEmisor ;
      private bool n22RznSocEmis ;
      private bool n23GiroEmis ;
      private bool n24ActEco ;
      private bool n25DirOrigen ;
      private bool n26CmnaOrigen ;
      private bool n27CiudadOrigen ;
      private bool n28FolioInterno ;
      private bool n29MontoEnLetras ;
      private bool n30Vendedor ;
      private bool n31RutRecep ;
      private bool n32RznSocRecep ;
      private bool n33GiroRecep ;
      private bool n34Contacto ;
      private bool n35CorreoRecep ;
      private bool n36DirRecep ;
      private bool n37CmnaRecep ;
      private bool n38CiudadRecep ;
      private bool n39Patente ;
      private bool n40RutTrans ;
      private bool n41RutChofer ;
      private bool n42NombreChofer ;
      private bool n44MntExe ;
      private bool n69SiiUsrDealer ;
      private bool n610SiiCodeSignature ;
      private bool n67SiiEstado ;
      private bool n17TipoDespacho ;
      private bool n18IndTraslado ;
      private bool n19IndServicio ;
      private bool n506SiiUsrALias ;
      private bool n50IndExe ;
      private bool n52UnmdItem ;
      private bool n139TotalDetalle ;
      private bool returnInSub ;
      private bool n51QtyItem ;
      private bool n56MontoItem ;
      private bool n49DscItem ;
      private bool n821DscItemAdic ;
      private bool n53PrcItem ;
      private bool n54DescuentoPct ;
      private bool n55DescuentoMonto ;
      private bool Gx_longc ;
      private GXWebForm Form ;
      private GXWebGrid Griddtesii_detalleContainer ;
      private GXWebRow Griddtesii_detalleRow ;
      private GXWebColumn Griddtesii_detalleColumn ;
      private GXWebColumn Griddtesii_referenciaColumn ;
      private GXCombobox cmbTipoDTE ;
      private GXCombobox cmbFmaPago ;
      private GXCombobox cmbTasaIVA ;
      private GXProperties forbiddenHiddens ;
      private IGxSession AV23Websession ;
      private SdtSdtAcceso AV22sdtAcceso ;
      /// <summary>
      /// Typed arrays named by a T000O&lt;n&gt; prefix plus an attribute name. Arrays that share a
      /// prefix hold different attributes side by side, and many A-named arrays have a bool[]
      /// counterpart with an n prefix, mirroring the A/n field pairs above.
      /// </summary>
      private short[] T000O7_A17TipoDespacho ;
      private short[] T000O7_A18IndTraslado ;
      private short[] T000O7_A19IndServicio ;
      private short[] T000O7_A20FmaPago ;
      private short[] T000O7_A610SiiCodeSignature ;
      private short[] T000O12_A17TipoDespacho ;
      private short[] T000O12_A18IndTraslado ;
      private short[] T000O12_A19IndServicio ;
      private short[] T000O12_A20FmaPago ;
      private short[] T000O12_A610SiiCodeSignature ;
      private short[] T000O7_A14TipoDTE ;
      private short[] T000O17_A14TipoDTE ;
      private short[] T000O18_A14TipoDTE ;
      private short[] T000O29_A14TipoDTE ;
      private short[] T000O5_A50IndExe ;
      private short[] T000O30_A50IndExe ;
      private short[] T000O5_A584NmbOrden ;
      private short[] T000O4_A50IndExe ;
      private short[] T000O35_A584NmbOrden ;
      private short[] T000O3_A64CodRef ;
      private short[] T000O36_A64CodRef ;
      private short[] T000O3_A61TpoDocRef ;
      private short[] T000O2_A64CodRef ;
      private short[] T000O41_A61TpoDocRef ;
      private short[] T000O12_A14TipoDTE ;
      private short[] T000O16_A14TipoDTE ;
      private short[] T000O6_A14TipoDTE ;
      private short[] T000O6_A17TipoDespacho ;
      private short[] T000O6_A18IndTraslado ;
      private short[] T000O6_A19IndServicio ;
      private short[] T000O6_A20FmaPago ;
      private short[] T000O6_A610SiiCodeSignature ;
      private short[] T000O25_A14TipoDTE ;
      private short[] T000O25_A611DTEAvisoID ;
      private short[] T000O26_A14TipoDTE ;
      private short[] T000O26_A457DTEEventoID ;
      private short[] T000O27_A14TipoDTE ;
      private short[] T000O30_A14TipoDTE ;
      private short[] T000O30_A584NmbOrden ;
      private short[] T000O31_A14TipoDTE ;
      private short[] T000O31_A584NmbOrden ;
      private short[] T000O5_A14TipoDTE ;
      private short[] T000O4_A14TipoDTE ;
      private short[] T000O4_A584NmbOrden ;
      private short[] T000O35_A14TipoDTE ;
      private short[] T000O36_A14TipoDTE ;
      private short[] T000O36_A61TpoDocRef ;
      private short[] T000O37_A14TipoDTE ;
      private short[] T000O37_A61TpoDocRef ;
      private short[] T000O3_A14TipoDTE ;
      private short[] T000O2_A14TipoDTE ;
      private short[] T000O2_A61TpoDocRef ;
      private short[] T000O41_A14TipoDTE ;
      private int[] T000O7_A24ActEco ;
      private int[] T000O7_A45TasaIVA ;
      private int[] T000O12_A24ActEco ;
      private int[] T000O12_A45TasaIVA ;
      private int[] T000O5_A54DescuentoPct ;
      private int[] T000O30_A54DescuentoPct ;
      private int[] T000O4_A54DescuentoPct ;
      private int[] T000O6_A24ActEco ;
      private int[] T000O6_A45TasaIVA ;
      private long[] T000O7_A43MntNeto ;
      private long[] T000O7_A46IVA ;
      private long[] T000O7_A47MntTotal ;
      private long[] T000O7_A28FolioInterno ;
      private long[] T000O7_A44MntExe ;
      private long[] T000O10_A139TotalDetalle ;
      private long[] T000O12_A43MntNeto ;
      private long[] T000O12_A46IVA ;
      private long[] T000O12_A47MntTotal ;
      private long[] T000O12_A28FolioInterno ;
      private long[] T000O12_A44MntExe ;
      private long[] T000O12_A139TotalDetalle ;
      private long[] T000O15_A139TotalDetalle ;
      private long[] T000O7_A15Folio ;
      private long[] T000O17_A15Folio ;
      private long[] T000O18_A15Folio ;
      private long[] T000O23_A139TotalDetalle ;
      private long[] T000O5_A51QtyItem ;
      private long[] T000O5_A56MontoItem ;
      private long[] T000O5_A53PrcItem ;
      private long[] T000O5_A55DescuentoMonto ;
      private long[] T000O30_A51QtyItem ;
      private long[] T000O30_A56MontoItem ;
      private long[] T000O30_A53PrcItem ;
      private long[] T000O30_A55DescuentoMonto ;
      private long[] T000O5_A15Folio ;
      private long[] T000O4_A51QtyItem ;
      private long[] T000O4_A56MontoItem ;
      private long[] T000O4_A53PrcItem ;
      private long[] T000O4_A55DescuentoMonto ;
      private long[] T000O3_A15Folio ;
      private long[] T000O12_A15Folio ;
      private long[] T000O16_A15Folio ;
      private long[] T000O6_A15Folio ;
      private long[] T000O6_A43MntNeto ;
      private long[] T000O6_A46IVA ;
      private long[] T000O6_A47MntTotal ;
      private long[] T000O6_A28FolioInterno ;
      private long[] T000O6_A44MntExe ;
      private long[] T000O25_A15Folio ;
      private long[] T000O26_A15Folio ;
      private long[] T000O27_A15Folio ;
      private long[] T000O29_A15Folio ;
      private long[] T000O30_A15Folio ;
      private long[] T000O31_A15Folio ;
      private long[] T000O4_A15Folio ;
      private long[] T000O35_A15Folio ;
      private long[] T000O36_A15Folio ;
      private long[] T000O37_A15Folio ;
      private long[] T000O2_A15Folio ;
      private long[] T000O41_A15Folio ;
      private string[] T000O7_A67SiiEstado ;
      private string[] T000O7_A21RutEmisor ;
      private string[] T000O7_A22RznSocEmis ;
      private string[] T000O7_A23GiroEmis ;
      private string[] T000O7_A25DirOrigen ;
      private string[] T000O7_A26CmnaOrigen ;
      private string[] T000O7_A27CiudadOrigen ;
      private string[] T000O7_A29MontoEnLetras ;
      private string[] T000O7_A30Vendedor ;
      private string[] T000O7_A31RutRecep ;
      private string[] T000O7_A32RznSocRecep ;
      private string[] T000O7_A33GiroRecep ;
      private string[] T000O7_A34Contacto ;
      private string[] T000O7_A35CorreoRecep ;
      private string[] T000O7_A36DirRecep ;
      private string[] T000O7_A37CmnaRecep ;
      private string[] T000O7_A38CiudadRecep ;
      private string[] T000O7_A39Patente ;
      private string[] T000O7_A40RutTrans ;
      private string[] T000O7_A41RutChofer ;
      private string[] T000O7_A42NombreChofer ;
      private string[] T000O7_A69SiiUsrDealer ;
      private string[] T000O7_A68SiiUsrCross ;
      private string[] T000O8_A506SiiUsrALias ;
      private string[] T000O12_A67SiiEstado ;
      private string[] T000O12_A21RutEmisor ;
      private string[] T000O12_A22RznSocEmis ;
      private string[] T000O12_A23GiroEmis ;
      private string[] T000O12_A25DirOrigen ;
      private string[] T000O12_A26CmnaOrigen ;
      private string[] T000O12_A27CiudadOrigen ;
      private string[] T000O12_A29MontoEnLetras ;
      private string[] T000O12_A30Vendedor ;
      private string[] T000O12_A31RutRecep ;
      private string[] T000O12_A32RznSocRecep ;
      private string[] T000O12_A33GiroRecep ;
      private string[] T000O12_A34Contacto ;
      private string[] T000O12_A35CorreoRecep ;
      private string[] T000O12_A36DirRecep ;
      private string[] T000O12_A37CmnaRecep ;
      private string[] T000O12_A38CiudadRecep ;
      private string[] T000O12_A39Patente ;
      private string[] T000O12_A40RutTrans ;
      private string[] T000O12_A41RutChofer ;
      private string[] T000O12_A42NombreChofer ;
      private string[] T000O12_A506SiiUsrALias ;
      private string[] T000O12_A69SiiUsrDealer ;
      private string[] T000O12_A68SiiUsrCross ;
      private string[] T000O13_A506SiiUsrALias ;
      private string[] T000O7_A1tbCountry ;
      private string[] T000O17_A1tbCountry ;
      private string[] T000O18_A1tbCountry ;
      private string[] T000O24_A506SiiUsrALias ;
      private string[] T000O5_A49DscItem ;
      private string[] T000O5_A821DscItemAdic ;
      private string[] T000O5_A52UnmdItem ;
      private string[] T000O30_A49DscItem ;
      private string[] T000O30_A821DscItemAdic ;
      private string[] T000O30_A52UnmdItem ;
      private string[] T000O5_A1tbCountry ;
      private string[] T000O5_A48NmbItem ;
      private string[] T000O4_A49DscItem ;
      private string[] T000O4_A821DscItemAdic ;
      private string[] T000O4_A52UnmdItem ;
      private string[] T000O35_A48NmbItem ;
      private string[] T000O3_A65RazonRef ;
      private string[] T000O36_A65RazonRef ;
      private string[] T000O3_A1tbCountry ;
      private string[] T000O3_A62FolioRef ;
      private string[] T000O2_A65RazonRef ;
      private string[] T000O41_A62FolioRef ;
      private string[] T000O12_A1tbCountry ;
      private string[] T000O16_A1tbCountry ;
      private string[] T000O6_A67SiiEstado ;
      private string[] T000O6_A21RutEmisor ;
      private string[] T000O6_A22RznSocEmis ;
      private string[] T000O6_A23GiroEmis ;
      private string[] T000O6_A25DirOrigen ;
      private string[] T000O6_A26CmnaOrigen ;
      private string[] T000O6_A27CiudadOrigen ;
      private string[] T000O6_A29MontoEnLetras ;
      private string[] T000O6_A30Vendedor ;
      private string[] T000O6_A31RutRecep ;
      private string[] T000O6_A32RznSocRecep ;
      private string[] T000O6_A33GiroRecep ;
      private string[] T000O6_A34Contacto ;
      private string[] T000O6_A35CorreoRecep ;
      private string[] T000O6_A36DirRecep ;
      private string[] T000O6_A37CmnaRecep ;
      private string[] T000O6_A38CiudadRecep ;
      private string[] T000O6_A39Patente ;
      private string[] T000O6_A40RutTrans ;
      private string[] T000O6_A41RutChofer ;
      private string[] T000O6_A42NombreChofer ;
      private string[] T000O6_A69SiiUsrDealer ;
      private string[] T000O6_A1tbCountry ;
      private string[] T000O6_A68SiiUsrCross ;
      private string[] T000O25_A1tbCountry ;
      private string[] T000O26_A1tbCountry ;
      private string[] T000O27_A1tbCountry ;
      private string[] T000O27_A6DTEName ;
      private string[] T000O29_A1tbCountry ;
      private string[] T000O30_A48NmbItem ;
      private string[] T000O30_A1tbCountry ;
      private string[] T000O31_A1tbCountry ;
      private string[] T000O31_A48NmbItem ;
      private string[] T000O4_A48NmbItem ;
      private string[] T000O4_A1tbCountry ;
      private string[] T000O35_A1tbCountry ;
      private string[] T000O36_A62FolioRef ;
      private string[] T000O36_A1tbCountry ;
      private string[] T000O37_A1tbCountry ;
      private string[] T000O37_A62FolioRef ;
      private string[] T000O2_A62FolioRef ;
      private string[] T000O2_A1tbCountry ;
      private string[] T000O41_A1tbCountry ;
      private DateTime[] T000O7_A16FchEmis ;
      private DateTime[] T000O12_A16FchEmis ;
      private DateTime[] T000O3_A63FchRef ;
      private DateTime[] T000O36_A63FchRef ;
      private DateTime[] T000O2_A63FchRef ;
      private DateTime[] T000O6_A16FchEmis ;
      private bool[] T000O8_n506SiiUsrALias ;
      private bool[] T000O10_n139TotalDetalle ;
      private bool[] T000O12_n67SiiEstado ;
      private bool[] T000O12_n43MntNeto ;
      private bool[] T000O12_n46IVA ;
      private bool[] T000O12_n47MntTotal ;
      private bool[] T000O12_n16FchEmis ;
      private bool[] T000O12_n17TipoDespacho ;
      private bool[] T000O12_n18IndTraslado ;
      private bool[] T000O12_n19IndServicio ;
      private bool[] T000O12_n20FmaPago ;
      private bool[] T000O12_n21RutEmisor ;
      private bool[] T000O12_n22RznSocEmis ;
      private bool[] T000O12_n23GiroEmis ;
      private bool[] T000O12_n24ActEco ;
      private bool[] T000O12_n25DirOrigen ;
      private bool[] T000O12_n26CmnaOrigen ;
      private bool[] T000O12_n27CiudadOrigen ;
      private bool[] T000O12_n28FolioInterno ;
      private bool[] T000O12_n29MontoEnLetras ;
      private bool[] T000O12_n30Vendedor ;
      private bool[] T000O12_n31RutRecep ;
      private bool[] T000O12_n32RznSocRecep ;
      private bool[] T000O12_n33GiroRecep ;
      private bool[] T000O12_n34Contacto ;
      private bool[] T000O12_n35CorreoRecep ;
      private bool[] T000O12_n36DirRecep ;
      private bool[] T000O12_n37CmnaRecep ;
      private bool[] T000O12_n38CiudadRecep ;
      private bool[] T000O12_n39Patente ;
      private bool[] T000O12_n40RutTrans ;
      private bool[] T000O12_n41RutChofer ;
      private bool[] T000O12_n42NombreChofer ;
      private bool[] T000O12_n44MntExe ;
      private bool[] T000O12_n45TasaIVA ;
      private bool[] T000O12_n506SiiUsrALias ;
      private bool[] T000O12_n69SiiUsrDealer ;
      private bool[] T000O12_n610SiiCodeSignature ;
      private bool[] T000O12_n68SiiUsrCross ;
      private bool[] T000O12_n139TotalDetalle ;
      private bool[] T000O13_n506SiiUsrALias ;
      private bool[] T000O15_n139TotalDetalle ;
      private bool[] T000O7_n67SiiEstado ;
      private bool[] T000O7_n43MntNeto ;
      private bool[] T000O7_n46IVA ;
      private bool[] T000O7_n47MntTotal ;
      private bool[] T000O7_n16FchEmis ;
      private bool[] T000O7_n17TipoDespacho ;
      private bool[] T000O7_n18IndTraslado ;
      private bool[] T000O7_n19IndServicio ;
      private bool[] T000O7_n20FmaPago ;
      private bool[] T000O7_n21RutEmisor ;
      private bool[] T000O7_n22RznSocEmis ;
      private bool[] T000O7_n23GiroEmis ;
      private bool[] T000O7_n24ActEco ;
      private bool[] T000O7_n25DirOrigen ;
      private bool[] T000O7_n26CmnaOrigen ;
      private bool[] T000O7_n27CiudadOrigen ;
      private bool[] T000O7_n28FolioInterno ;
      private bool[] T000O7_n29MontoEnLetras ;
      private bool[] T000O7_n30Vendedor ;
      private bool[] T000O7_n31RutRecep ;
      private bool[] T000O7_n32RznSocRecep ;
      private bool[] T000O7_n33GiroRecep ;
      private bool[] T000O7_n34Contacto ;
      private bool[] T000O7_n35CorreoRecep ;
      private bool[] T000O7_n36DirRecep ;
      private bool[] T000O7_n37CmnaRecep ;
      private bool[] T000O7_n38CiudadRecep ;
      private bool[] T000O7_n39Patente ;
      private bool[] T000O7_n40RutTrans ;
      private bool[] T000O7_n41RutChofer ;
      private bool[] T000O7_n42NombreChofer ;
      private bool[] T000O7_n44MntExe ;
      private bool[] T000O7_n45TasaIVA ;
      private bool[] T000O7_n69SiiUsrDealer ;
      private bool[] T000O7_n610SiiCodeSignature ;
      private bool[] T000O7_n68SiiUsrCross ;
      private bool[] T000O23_n139TotalDetalle ;
      private bool[] T000O24_n506SiiUsrALias ;
      private bool[] T000O30_n51QtyItem ;
      private bool[] T000O30_n56MontoItem ;
      private bool[] T000O30_n49DscItem ;
      private bool[] T000O30_n821DscItemAdic ;
      private bool[] T000O30_n50IndExe ;
      private bool[] T000O30_n52UnmdItem ;
      private bool[] T000O30_n53PrcItem ;
      private bool[] T000O30_n54DescuentoPct ;
      private bool[] T000O30_n55DescuentoMonto ;
      private bool[] T000O5_n51QtyItem ;
      private bool[] T000O5_n56MontoItem ;
      private bool[] T000O5_n49DscItem ;
      private bool[] T000O5_n821DscItemAdic ;
      private bool[] T000O5_n50IndExe ;
      private bool[] T000O5_n52UnmdItem ;
      private bool[] T000O5_n53PrcItem ;
      private bool[] T000O5_n54DescuentoPct ;
      private bool[] T000O5_n55DescuentoMonto ;
      private bool[] T000O36_n63FchRef ;
      private bool[] T000O36_n64CodRef ;
      private bool[] T000O36_n65RazonRef ;
      private bool[] T000O3_n63FchRef ;
      private bool[] T000O3_n64CodRef ;
      private bool[] T000O3_n65RazonRef ;
      private bool[] T000O6_n67SiiEstado ;
      private bool[] T000O6_n43MntNeto ;
      private bool[] T000O6_n46IVA ;
      private bool[] T000O6_n47MntTotal ;
      private bool[] T000O6_n16FchEmis ;
      private bool[] T000O6_n17TipoDespacho ;
      private bool[] T000O6_n18IndTraslado ;
      private bool[] T000O6_n19IndServicio ;
      private bool[] T000O6_n20FmaPago ;
      private bool[] T000O6_n21RutEmisor ;
      private bool[] T000O6_n22RznSocEmis ;
      private bool[] T000O6_n23GiroEmis ;
      private bool[] T000O6_n24ActEco ;
      private bool[] T000O6_n25DirOrigen ;
      private bool[] T000O6_n26CmnaOrigen ;
      private bool[] T000O6_n27CiudadOrigen ;
      private bool[] T000O6_n28FolioInterno ;
      private bool[] T000O6_n29MontoEnLetras ;
      private bool[] T000O6_n30Vendedor ;
      private bool[] T000O6_n31RutRecep ;
      private bool[] T000O6_n32RznSocRecep ;
      private bool[] T000O6_n33GiroRecep ;
      private bool[] T000O6_n34Contacto ;
      private bool[] T000O6_n35CorreoRecep ;
      private bool[] T000O6_n36DirRecep ;
      private bool[] T000O6_n37CmnaRecep ;
      private bool[] T000O6_n38CiudadRecep ;
      private bool[] T000O6_n39Patente ;
      private bool[] T000O6_n40RutTrans ;
      private bool[] T000O6_n41RutChofer ;
      private bool[] T000O6_n42NombreChofer ;
      private bool[] T000O6_n44MntExe ;
      private bool[] T000O6_n45TasaIVA ;
      private bool[] T000O6_n69SiiUsrDealer ;
      private bool[] T000O6_n610SiiCodeSignature ;
      private bool[] T000O6_n68SiiUsrCross ;
      private bool[] T000O4_n51QtyItem ;
      private bool[] T000O4_n56MontoItem ;
      private bool[] T000O4_n49DscItem ;
      private bool[] T000O4_n821DscItemAdic ;
      private bool[] T000O4_n50IndExe ;
      private bool[] T000O4_n52UnmdItem ;
      private bool[] T000O4_n53PrcItem ;
      private bool[] T000O4_n54DescuentoPct ;
      private bool[] T000O4_n55DescuentoMonto ;
      private bool[] T000O2_n63FchRef ;
      private bool[] T000O2_n64CodRef ;
      private bool[] T000O2_n65RazonRef ;
      /// <summary>
      /// Four data-store handles and four data-store provider fields.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
      /// <summary>
      /// 1-based row counter for the reference grid, with sGXsfl_269_idx as its four-digit
      /// zero-padded text, starting at 1 and "0001". SendRow0O25 reads the suffix as it stands.
      /// ReadRow0O25 increments the counter before reading, so a counter at 3 makes the next read
      /// use "0004".
      /// </summary>
      private int nGXsfl_269_idx=1 ;
      private string sGXsfl_269_idx="0001" ;
      /// <summary>
      /// Passed negated to AssignProp when the combo item lists are published. With the default
      /// false, the last argument of those calls is true.
      /// </summary>
      private bool bGXsfl_269_Refreshing=false ;
      /// <summary>
      /// Emits one reference-grid row from the current field values, under the suffix already in
      /// sGXsfl_269_idx, which this method does not change. The order matters: styling comes first
      /// because every cell reads Backcolor, then the five visible cells, then the hidden fields
      /// between the two ajax_sending_grid_row calls, then AddRow, and finally the security step.
      /// </summary>
      protected void SendRow0O25( )
      {
         // A new row object per call, so cells from an earlier row never carry over into this one.
         Griddtesii_referenciaRow = GXWebRow.GetNew(context);
         // Style 0 sets no back style and the "Odd" lines class. Backcolor is not assigned here,
         // so its current value, possibly -1, decides the inline background.
         if ( subGriddtesii_referencia_Backcolorstyle == 0 )
         {
            subGriddtesii_referencia_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
            {
               subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
            }
         }
         else if ( subGriddtesii_referencia_Backcolorstyle == 1 )
         {
            // Style 1 gives every row the single colour held in Allbackcolor and the "Uniform"
            // lines class.
            subGriddtesii_referencia_Backstyle = 0;
            subGriddtesii_referencia_Backcolor = subGriddtesii_referencia_Allbackcolor;
            if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
            {
               subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Uniform";
            }
         }
         else if ( subGriddtesii_referencia_Backcolorstyle == 2 )
         {
            // Style 2 sets back style 1, the "Odd" lines class for every row, and the fixed colour
            // value that follows.
            subGriddtesii_referencia_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
            {
               subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
            }
            subGriddtesii_referencia_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGriddtesii_referencia_Backcolorstyle == 3 )
         {
            // Style 3 alternates by the parity of nGXsfl_269_idx. Row 4 gets colour 0x0 and
            // "<Class>Even"; row 5 gets 0xFFFFFF and "<Class>Odd". Only the numeric counter is
            // tested, not the text suffix.
            subGriddtesii_referencia_Backstyle = 1;
            if ( ( nGXsfl_269_idx % 2 == 0 ) )
            {
               subGriddtesii_referencia_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
               {
                  subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Even";
               }
            }
            else
            {
               subGriddtesii_referencia_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGriddtesii_referencia_Class, "") != 0 )
               {
                  subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Odd";
               }
            }
         }
         // Client attributes for the type cell: data-gxoch1 marks "nIsMod_25_<idx>" as 1 on
         // change, and onfocus passes 270, the row suffix and 269. Each later cell rebuilds this
         // text with its own number (271 to 274), which also appears in that cell's onblur
         // handler.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 270,'',false,'" + sGXsfl_269_idx + "',269)\"";
         // The combo name uses the same suffix as the "TPODOCREF_<idx>Enabled" hidden field
         // written further down, so each row's control is told apart by its index text.
         GXCCtl = "TPODOCREF_" + sGXsfl_269_idx;
         cmbTpoDocRef.Name = GXCCtl;
         cmbTpoDocRef.WebTags = "";
         // Adds a "(Ninguno)" item whose value is 0 formatted to width 3 and then trimmed, that is
         // "0".
         cmbTpoDocRef.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "(Ninguno)", 0);
         if ( cmbTpoDocRef.ItemCount > 0 )
         {
            // Formats A61TpoDocRef the same way (for example 33 becomes "33"), passes that text
            // through getValidValue, and parses the result back to a short with "." as the decimal
            // separator. The cell is then rendered with whatever value getValidValue returned.
            A61TpoDocRef = (short)(NumberUtil.Val( cmbTpoDocRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0))), "."));
         }
         /* Subfile cell */
         Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbTpoDocRef,(string)cmbTpoDocRef_Internalname,(string)StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0)),(short)1,(string)cmbTpoDocRef_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,(int)cmbTpoDocRef.Enabled,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)"Attribute",(string)"",(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,270);\"",(string)"",(bool)true,(short)1});
         // CurrentValue is set from the normalised value after the cell is described. AssignProp
         // then publishes the combo's item list under "Values" for the client.
         cmbTpoDocRef.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0));
         AssignProp("", false, cmbTpoDocRef_Internalname, "Values", cmbTpoDocRef.ToJavascriptSource(), !bGXsfl_269_Refreshing);
         // Read-only class for the folio cell, which is built from the right-trimmed A62FolioRef.
         // Whether the cell can be edited depends on edtFolioRef_Enabled.
         ROClassString = "Attribute";
         // Same client attributes as the type cell, for the folio cell (number 271).
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 271,'',false,'" + sGXsfl_269_idx + "',269)\"";
         /* Subfile cell */
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtFolioRef_Internalname,(string)StringUtil.RTrim( A62FolioRef),(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,271);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtFolioRef_Jsonclick,(short)0,(string)"Attribute",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtFolioRef_Enabled,(short)1,(string)"text",(string)"",(short)110,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)269,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         // The date cell shows A63FchRef formatted as "99/99/9999" for both its value and its
         // display text. Its client handlers run gx.date.valid_date with 'DMY' and 'spa' before
         // the generic change and blur events. The server side re-checks the posted text in
         // ReadRow0O25.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 272,'',false,'" + sGXsfl_269_idx + "',269)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtFchRef_Internalname,context.localUtil.Format(A63FchRef, "99/99/9999"),context.localUtil.Format( A63FchRef, "99/99/9999"),(string)TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,272);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtFchRef_Jsonclick,(short)0,(string)"Attribute",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtFchRef_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)269,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 273,'',false,'" + sGXsfl_269_idx + "',269)\"";
         // The code list is filled only when it is empty and the request is in AJAX mode. In every
         // other case the combo keeps its current items and name, and A64CodRef is rendered
         // without normalisation.
         if ( ( cmbCodRef.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CODREF_" + sGXsfl_269_idx;
            cmbCodRef.Name = GXCCtl;
            cmbCodRef.WebTags = "";
            // Four items, with values "1", "2", "3" and "0" in that order. The item labelled "Sin
            // Info" comes last even though its value is 0.
            cmbCodRef.addItem("1", "Anula Documento", 0);
            cmbCodRef.addItem("2", "Corrige Texto", 0);
            cmbCodRef.addItem("3", "Corrige Monto", 0);
            cmbCodRef.addItem("0", "Sin Info", 0);
            if ( cmbCodRef.ItemCount > 0 )
            {
               // A64CodRef is formatted to width 1 (3 becomes "3"), normalised through
               // getValidValue and parsed back. n64CodRef is then cleared because the field now
               // holds a chosen value.
               A64CodRef = (short)(NumberUtil.Val( cmbCodRef.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0))), "."));
               n64CodRef = false;
            }
         }
         /* ComboBox */
         Griddtesii_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCodRef,(string)cmbCodRef_Internalname,(string)StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0)),(short)1,(string)cmbCodRef_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,(int)cmbCodRef.Enabled,(short)0,(short)0,(short)113,(string)"px",(short)0,(string)"px",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)"Attribute",(string)"",(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,273);\"",(string)"",(bool)true,(short)1});
         // Publishes the code combo's state in the same way as the type combo.
         cmbCodRef.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A64CodRef), 1, 0));
         AssignProp("", false, cmbCodRef_Internalname, "Values", cmbCodRef.ToJavascriptSource(), !bGXsfl_269_Refreshing);
         // Client attributes for the reason cell (number 274). Like the other editable cells, it
         // flags the row as modified on change.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_25_" + sGXsfl_269_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 274,'',false,'" + sGXsfl_269_idx + "',269)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         Griddtesii_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtRazonRef_Internalname,(string)StringUtil.RTrim( A65RazonRef),(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,274);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtRazonRef_Jsonclick,(short)0,(string)"Attribute",(string)((subGriddtesii_referencia_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( subGriddtesii_referencia_Backcolor)+";"),(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtRazonRef_Enabled,(short)0,(string)"text",(string)"",(short)410,(string)"px",(short)17,(string)"px",(short)90,(short)0,(short)0,(short)269,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         // Marks this row as the one being sent while its integrity hashes and hidden fields are
         // written. The matching null call below closes that span before the row is added to the
         // container.
         context.httpAjaxContext.ajax_sending_grid_row(Griddtesii_referenciaRow);
         send_integrity_lvl_hashes0O25( ) ;
         // Z values go out under "<name>_<idx>", for example "Z61TpoDocRef_0003". ReadRow0O25
         // rebuilds exactly these names, so renaming a field here without changing it there would
         // break the round trip.
         GXCCtl = "Z61TpoDocRef_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", "")));
         GXCCtl = "Z62FolioRef_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z62FolioRef));
         GXCCtl = "Z63FchRef_" + sGXsfl_269_idx;
         // The date is written with DToC format 0 and "/" separators. ReadRow0O25 parses it back
         // with CToD format 0.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z63FchRef, 0, "/"));
         GXCCtl = "Z64CodRef_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", "")));
         GXCCtl = "Z65RazonRef_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z65RazonRef));
         // Row flags written as integers with a width of 4. These are the fields ReadRow0O25
         // restores into nRcdDeleted_25, nRcdExists_25 and nIsMod_25.
         GXCCtl = "nRcdDeleted_25_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_25_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", "")));
         GXCCtl = "nIsMod_25_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", "")));
         // Context values repeated under per-row names. Each row carries its own copy of the
         // document type, mode and the two user values.
         GXCCtl = "vTIPODTE_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vUSRCROSS_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV16usrCross));
         GXCCtl = "vUSRDEALER_" + sGXsfl_269_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV17usrDealer));
         // Enabled states of the five cells, formatted with "." as the separator. ReadRow0O25
         // reads these same "<CONTROL>_<idx>Enabled" names before the cell values.
         GxWebStd.gx_hidden_field( context, "TPODOCREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTpoDocRef.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "FCHREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CODREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RAZONREF_"+sGXsfl_269_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
         // Closes the span opened before the hidden fields.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the container only after all its cells and hidden fields have been
         // produced.
         Griddtesii_referenciaContainer.AddRow(Griddtesii_referenciaRow);
         // Last step of every row: refreshes GXKey from the session cookie.
         sendsecurityrow_26925( ) ;
      }

      /// <summary>
      /// Reads the next reference row from the posted form. The counter is advanced first, so the
      /// caller must leave nGXsfl_269_idx one below the row to read: with 0 it reads "0001", with 1
      /// it reads "0002".
      /// </summary>
      protected void ReadRow0O25( )
      {
         nGXsfl_269_idx = (int)(nGXsfl_269_idx+1);
         // Zero-pads the counter to four characters; 12 becomes "0012". The text suffix must match
         // what SendRow0O25 used for that row.
         sGXsfl_269_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_269_idx), 4, 0), 4, "0");
         // Runs after the suffix changes and before any read that goes through the control
         // internal-name fields.
         SubsflControlProps_26925( ) ;
         // Restores each cell's enabled state from the hidden fields that SendRow0O25 wrote for
         // this row, parsing the text as a number.
         cmbTpoDocRef.Enabled = (int)(context.localUtil.CToN( cgiGet( "TPODOCREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         edtFolioRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "FOLIOREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         edtFchRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "FCHREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         cmbCodRef.Enabled = (int)(context.localUtil.CToN( cgiGet( "CODREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         edtRazonRef_Enabled = (int)(context.localUtil.CToN( cgiGet( "RAZONREF_"+sGXsfl_269_idx+"Enabled"), ",", "."));
         // The combo is pointed at its internal name and given the posted text as its current
         // value. A61TpoDocRef is then parsed from that same text.
         cmbTpoDocRef.Name = cmbTpoDocRef_Internalname ;
         cmbTpoDocRef.CurrentValue = cgiGet( cmbTpoDocRef_Internalname);
         A61TpoDocRef = (short)(NumberUtil.Val( cgiGet( cmbTpoDocRef_Internalname), "."));
         // The folio text is taken exactly as posted.
         A62FolioRef = cgiGet( edtFolioRef_Internalname);
         // VCDate with format 2 returns 0 when the posted text is not a valid date. That case adds
         // a GXM_faildate message about "Fecha" with severity 1, tied to "FCHREF_<idx>", moves the
         // focus to the date cell and raises AnyError and wbErr.
         if ( context.localUtil.VCDate( cgiGet( edtFchRef_Internalname), 2) == 0 )
         {
            GXCCtl = "FCHREF_" + sGXsfl_269_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtFchRef_Internalname;
            wbErr = true;
            // An invalid date becomes DateTime.MinValue, so the null check below marks it as empty
            // instead of keeping a partly parsed value.
            A63FchRef = DateTime.MinValue;
            n63FchRef = false;
         }
         else
         {
            // A valid entry is converted with the same format code 2 that was used for the check.
            A63FchRef = context.localUtil.CToD( cgiGet( edtFchRef_Internalname), 2);
            n63FchRef = false;
         }
         // Recomputes the flag from the stored date, overriding the false set in both branches. An
         // empty or invalid date ends with n63FchRef true; any real date ends with it false.
         n63FchRef = ((DateTime.MinValue==A63FchRef) ? true : false);
         cmbCodRef.Name = cmbCodRef_Internalname ;
         cmbCodRef.CurrentValue = cgiGet( cmbCodRef_Internalname);
         // The code is parsed from the posted combo text, and n64CodRef is cleared whatever that
         // text was.
         A64CodRef = (short)(NumberUtil.Val( cgiGet( cmbCodRef_Internalname), "."));
         n64CodRef = false;
         A65RazonRef = cgiGet( edtRazonRef_Internalname);
         n65RazonRef = false;
         // Marks the reason as empty when it is blank after right-trimming: "" or "   " give true,
         // while " x" gives false because leading spaces remain.
         n65RazonRef = (String.IsNullOrEmpty(StringUtil.RTrim( A65RazonRef)) ? true : false);
         GXCCtl = "Z61TpoDocRef_" + sGXsfl_269_idx;
         // The Z values are read back from the hidden fields written for this row, with the same
         // number and date formats SendRow0O25 used.
         Z61TpoDocRef = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z62FolioRef_" + sGXsfl_269_idx;
         Z62FolioRef = cgiGet( GXCCtl);
         GXCCtl = "Z63FchRef_" + sGXsfl_269_idx;
         Z63FchRef = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         // Recomputed from A63FchRef, not Z63FchRef, so the result is the same as the earlier
         // assignment.
         n63FchRef = ((DateTime.MinValue==A63FchRef) ? true : false);
         GXCCtl = "Z64CodRef_" + sGXsfl_269_idx;
         Z64CodRef = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z65RazonRef_" + sGXsfl_269_idx;
         Z65RazonRef = cgiGet( GXCCtl);
         // Likewise recomputed from A65RazonRef, giving the same result as before.
         n65RazonRef = (String.IsNullOrEmpty(StringUtil.RTrim( A65RazonRef)) ? true : false);
         GXCCtl = "nRcdDeleted_25_" + sGXsfl_269_idx;
         // Restores the three row flags. nIsMod_25 may now be 1 because of the client change
         // handler, even if the row was sent with 0.
         nRcdDeleted_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_25_" + sGXsfl_269_idx;
         nRcdExists_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_25_" + sGXsfl_269_idx;
         nIsMod_25 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Runs the row security step with the current suffix, after all values are read.
         // GxWebError is tested afterwards.
         CheckSecurityRow0O269( sGXsfl_269_idx) ;
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Decrypts the GX_SESSION_ID cookie with the server key and stores the result in GXKey.
      /// SendRow0O25 calls it as its last step for each row.
      /// </summary>
      protected void sendsecurityrow_26925( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Performs the same decryption into GXKey for the row being read. It receives the row suffix
      /// from ReadRow0O25.
      /// </summary>
      protected void CheckSecurityRow0O269( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Copies the current enabled state of four controls into the def* fields: the NmbItem and
      /// NmbOrden edits, the FolioRef edit and the TpoDocRef combo. The snapshot reflects the state
      /// at call time, so calling this after rows have changed those states captures the changed
      /// values.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtNmbItem_Enabled = edtNmbItem_Enabled;
         defedtNmbOrden_Enabled = edtNmbOrden_Enabled;
         defedtFolioRef_Enabled = edtFolioRef_Enabled;
         defcmbTpoDocRef_Enabled = cmbTpoDocRef.Enabled;
      }

   }

}
