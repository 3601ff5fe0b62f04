/*
 * Serves the web page for an export document: a header with issuer, customer, document, shipment
 * and account fields, plus a grid of detail lines and a total. A request enters through
 * webExecute. On the first run it builds the combo controls; INITTRN then reads the first request
 * parameter. That parameter either names an ajax command (a combo refill, a lookup by code, a new
 * grid row), which is answered before returning, or carries the document type for a page request,
 * followed by folio, mode and user. Only a page request with no error reaches the master page,
 * whose rendering writes the form through Draw and DrawControls. The A-prefixed fields hold the
 * current values shared by every step, and cleanup always runs last to flush output and close
 * cursors and connections.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class exportacionservicio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set to 1 whenever a request fails IsValidAjaxCall; webExecute then skips the master page
		/// and goes straight to cleanup.
		/// </summary>
		private short GxWebError ;
		private short A729MTCodigo ;
		private short A706ExpDTETipo ;
		private short gxcookieaux ;
		/// <summary>
		/// webExecute creates the combos and calls initialize only while this is 0.
		/// </summary>
		private short initialized ;
		private short A719ExpPuertoOrigen ;
		private short A718ExpPuertoDestino ;
		/// <summary>
		/// Number of grid rows the browser posted, read from the request in the new-row path;
		/// DrawControls replays posted rows while the row index is below it.
		/// </summary>
		private int nRC_GXsfl_202 ;
		/// <summary>
		/// Current grid row position; DrawControls resets it to 0 before it fills the grid.
		/// </summary>
		private int nGXsfl_202_idx=1 ;
		/// <summary>
		/// Document folio, parsed from the request as a long and written with up to 10 digits.
		/// </summary>
		private long A705ExpDTEFolio ;
		/// <summary>
		/// First request parameter, read under the name ExpDTETipo; after decryption it is either
		/// an ajax command word or, for a plain page request, the document type itself.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw copy of the first parameter, put back for plain page requests so that the document
		/// type is parsed from the value as sent.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		private string A744ClientePais ;
		private string A698ClienteAcreedor ;
		private string A403MonedaCodigo ;
		private string A212FPCodigo ;
		private string A776CuentaCodigo ;
		private string A779CuentaCecos ;
		/// <summary>
		/// Page mode, read from the request or passed to execute; DrawControls swaps it for grid
		/// rows and restores it afterwards.
		/// </summary>
		private string Gx_mode ;
		private string AV7ExpUsuario ;
		/// <summary>
		/// Row index as text, defaulting to "0001"; the new-row path reads it from the request
		/// together with its numeric twin.
		/// </summary>
		private string sGXsfl_202_idx="0001" ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string dynClienteAcreedor_Internalname ;
		private string sGXsfl_202_fel_idx="0001" ;
		private string A714ExpMarca ;
		/// <summary>
		/// Cleared at the start of every INITTRN; the type, folio, mode and user are read from the
		/// request only while it is false.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Null flags: each pairs with the same-numbered value field, and INITTRN and
		/// fix_multi_value_controls set it to false whenever they assign that value.
		/// </summary>
		private bool n744ClientePais ;
		private bool n698ClienteAcreedor ;
		private bool n729MTCodigo ;
		private bool n403MonedaCodigo ;
		private bool n212FPCodigo ;
		private bool n776CuentaCodigo ;
		private bool n779CuentaCecos ;
		private bool wbErr ;
		private bool bGXsfl_202_Refreshing=false ;
		private bool n714ExpMarca ;
		private bool n719ExpPuertoOrigen ;
		private bool n718ExpPuertoDestino ;
		/// <summary>
		/// Data stores fetched by name from the context in both constructors.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsAppBravarex;
		private GeneXus.Data.IGxDataStore dsLanrabex;
		private GeneXus.Data.IGxDataStore dsUserCore;
		private GeneXus.Data.IGxDataStore dsDefault;
		private short aP0_ExpDTETipo ;
		private long aP1_ExpDTEFolio ;
		private string aP2_Gx_mode ;
		private string aP3_ExpUsuario ;
		/// <summary>
		/// Combo controls created in createObjects; fix_multi_value_controls and DrawControls both
		/// read their item lists.
		/// </summary>
		private GeneXus.WebControls.GXCombobox dynClienteAcreedor ;
		private GeneXus.WebControls.GXCombobox dynExpMarca ;
		private GeneXus.WebControls.GXCombobox cmbExpDTETipo ;
		private GeneXus.WebControls.GXCombobox dynMTCodigo ;
		private GeneXus.WebControls.GXCombobox dynMonedaCodigo ;
		private GeneXus.WebControls.GXCombobox dynExpPuertoOrigen ;
		private GeneXus.WebControls.GXCombobox dynFPCodigo ;
		private GeneXus.WebControls.GXCombobox dynExpPuertoDestino ;
		private GeneXus.WebControls.GXCombobox cmbExpLinNro ;
		private GeneXus.Http.GXWebForm Form ;
		private short A754ExpTasaIVA ;
		private short AV10UsrPerfil ;
		/// <summary>
		/// Checked with nKeyPressed in DrawControls when choosing between posted rows and stored
		/// lines.
		/// </summary>
		private short AnyError ;
		private short Gx_BScreen ;
		private short IsConfirmed ;
		private short IsModified ;
		private short RcdFound53 ;
		private short RcdFound54 ;
		private short Z706ExpDTETipo ;
		private short Z718ExpPuertoDestino ;
		private short Z719ExpPuertoOrigen ;
		private short Z729MTCodigo ;
		private short Z754ExpTasaIVA ;
		private short gxajaxcallmode ;
		private short nIsDirty_53 ;
		private short nIsDirty_54 ;
		/// <summary>
		/// Per-row state flags for the grid: DrawControls sets modified and deleted to 0 for every
		/// stored and blank row, and existence to 1 for stored lines and 0 for blank ones.
		/// </summary>
		private short nIsMod_54 ;
		/// <summary>
		/// Read in DrawControls: only a value of 1 together with AnyError 0 makes a POST show the
		/// stored lines rather than the posted rows.
		/// </summary>
		private short nKeyPressed ;
		private short nRcdDeleted_54 ;
		private short nRcdExists_54 ;
		private short subGridexportacionservicio_detalle_Allowcollapsing ;
		private short subGridexportacionservicio_detalle_Allowhovering ;
		private short subGridexportacionservicio_detalle_Allowselection ;
		private short subGridexportacionservicio_detalle_Backcolorstyle ;
		private short subGridexportacionservicio_detalle_Collapsed ;
		private int A708ExpLinCantidad ;
		private int Z708ExpLinCantidad ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_enter_Visible ;
		private int defcmbExpLinNro_Enabled ;
		private int edtClienteDireccion_Enabled ;
		private int edtCuentaCecos_Enabled ;
		private int edtCuentaCodigo_Enabled ;
		private int edtCuentaNombre_Enabled ;
		private int edtExpDTEFecha_Enabled ;
		private int edtExpDTEFolio_Enabled ;
		private int edtExpFechaEmbarque_Enabled ;
		private int edtExpLinCantidad_Enabled ;
		private int edtExpLinCodigo_Enabled ;
		private int edtExpLinDescripcion_Enabled ;
		private int edtExpLinPrecioUnitario_Enabled ;
		private int edtExpLinSubTotal_Enabled ;
		private int edtExpNave_Enabled ;
		private int edtExpPesoBruto_Enabled ;
		private int edtExpPesoNeto_Enabled ;
		private int edtExpRutEmisor_Enabled ;
		private int edtExpRznSocEmis_Enabled ;
		private int edtExpTipoCambio_Enabled ;
		private int edtExpTotal_Enabled ;
		private int gxdynajaxindex ;
		private int idxLst ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_separator_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		private int imgImgayuda_Visible ;
		private int subGridexportacionservicio_detalle_Allbackcolor ;
		private int subGridexportacionservicio_detalle_Backcolor ;
		private int subGridexportacionservicio_detalle_Backstyle ;
		private int subGridexportacionservicio_detalle_Hoveringcolor ;
		private int subGridexportacionservicio_detalle_Selectedindex ;
		private int subGridexportacionservicio_detalle_Selectioncolor ;
		private int subGridexportacionservicio_detalle_Width ;
		private int trnEnded ;
		private long Z705ExpDTEFolio ;
		private decimal A712ExpLinPrecioUnitario ;
		private decimal A713ExpLinSubTotal ;
		private decimal A716ExpPesoBruto ;
		private decimal A717ExpPesoNeto ;
		private decimal A724ExpTotal ;
		private decimal A787ExpTipoCambio ;
		private decimal O713ExpLinSubTotal ;
		private decimal O724ExpTotal ;
		private decimal Z712ExpLinPrecioUnitario ;
		private decimal Z716ExpPesoBruto ;
		private decimal Z717ExpPesoNeto ;
		private decimal Z724ExpTotal ;
		private decimal Z787ExpTipoCambio ;
		private decimal s724ExpTotal ;
		private string A699ClienteDireccion ;
		private string A701ClienteNombre ;
		private string A703ExpDTEEstado ;
		private string A709ExpLinCodigo ;
		private string A710ExpLinDescripcion ;
		private string A711ExpLinNro ;
		private string A715ExpNave ;
		private string A725ExpVin ;
		private string A745ExpDTEForma ;
		private string A752ExpRutEmisor ;
		private string A753ExpRznSocEmis ;
		private string A755ExpUsuario ;
		private string A778CuentaNombre ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXCCtl ;
		private string Gx_msg ;
		private string PreviousCaption ;
		private string PreviousTooltip ;
		private string ROClassString ;
		private string StyleString ;
		private string TempTags ;
		private string Z212FPCodigo ;
		private string Z403MonedaCodigo ;
		private string Z698ClienteAcreedor ;
		private string Z699ClienteDireccion ;
		private string Z701ClienteNombre ;
		private string Z703ExpDTEEstado ;
		private string Z709ExpLinCodigo ;
		private string Z710ExpLinDescripcion ;
		private string Z711ExpLinNro ;
		private string Z714ExpMarca ;
		private string Z715ExpNave ;
		private string Z725ExpVin ;
		private string Z744ClientePais ;
		private string Z745ExpDTEForma ;
		private string Z752ExpRutEmisor ;
		private string Z753ExpRznSocEmis ;
		private string Z755ExpUsuario ;
		private string Z776CuentaCodigo ;
		private string Z778CuentaNombre ;
		private string Z779CuentaCecos ;
		private string bodyStyle ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string cmbExpDTETipo_Internalname ;
		private string cmbExpDTETipo_Jsonclick ;
		private string cmbExpLinNro_Internalname ;
		private string cmbExpLinNro_Jsonclick ;
		private string divSection1_Internalname ;
		private string dynClienteAcreedor_Jsonclick ;
		private string dynExpMarca_Internalname ;
		private string dynExpMarca_Jsonclick ;
		private string dynExpPuertoDestino_Internalname ;
		private string dynExpPuertoDestino_Jsonclick ;
		private string dynExpPuertoOrigen_Internalname ;
		private string dynExpPuertoOrigen_Jsonclick ;
		private string dynFPCodigo_Internalname ;
		private string dynFPCodigo_Jsonclick ;
		private string dynMTCodigo_Internalname ;
		private string dynMTCodigo_Jsonclick ;
		private string dynMonedaCodigo_Internalname ;
		private string dynMonedaCodigo_Jsonclick ;
		private string edtClienteDireccion_Internalname ;
		private string edtClienteDireccion_Jsonclick ;
		private string edtCuentaCecos_Internalname ;
		private string edtCuentaCecos_Jsonclick ;
		private string edtCuentaCodigo_Internalname ;
		private string edtCuentaCodigo_Jsonclick ;
		private string edtCuentaNombre_Internalname ;
		private string edtCuentaNombre_Jsonclick ;
		private string edtExpDTEFecha_Internalname ;
		private string edtExpDTEFecha_Jsonclick ;
		private string edtExpDTEFolio_Internalname ;
		private string edtExpDTEFolio_Jsonclick ;
		private string edtExpFechaEmbarque_Internalname ;
		private string edtExpFechaEmbarque_Jsonclick ;
		private string edtExpLinCantidad_Internalname ;
		private string edtExpLinCantidad_Jsonclick ;
		private string edtExpLinCodigo_Internalname ;
		private string edtExpLinCodigo_Jsonclick ;
		private string edtExpLinDescripcion_Internalname ;
		private string edtExpLinDescripcion_Jsonclick ;
		private string edtExpLinPrecioUnitario_Internalname ;
		private string edtExpLinPrecioUnitario_Jsonclick ;
		private string edtExpLinSubTotal_Internalname ;
		private string edtExpLinSubTotal_Jsonclick ;
		private string edtExpNave_Internalname ;
		private string edtExpNave_Jsonclick ;
		private string edtExpPesoBruto_Internalname ;
		private string edtExpPesoBruto_Jsonclick ;
		private string edtExpPesoNeto_Internalname ;
		private string edtExpPesoNeto_Jsonclick ;
		private string edtExpRutEmisor_Internalname ;
		private string edtExpRutEmisor_Jsonclick ;
		private string edtExpRznSocEmis_Internalname ;
		private string edtExpRznSocEmis_Jsonclick ;
		private string edtExpTipoCambio_Internalname ;
		private string edtExpTipoCambio_Jsonclick ;
		private string edtExpTotal_Internalname ;
		private string edtExpTotal_Jsonclick ;
		private string endTrnMsgCod ;
		private string endTrnMsgTxt ;
		private string grpGroupdata_Internalname ;
		private string gxwrpcisep ;
		private string hsh ;
		private string i755ExpUsuario ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgImgayuda_Internalname ;
		private string imgImgayuda_Link ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblockexpfechaembarque2_Internalname ;
		private string lblTextblockexpfechaembarque2_Jsonclick ;
		private string lblTextblockexpfechaembarque_Internalname ;
		private string lblTextblockexpfechaembarque_Jsonclick ;
		private string lblTextblockexpnave_Internalname ;
		private string lblTextblockexpnave_Jsonclick ;
		private string lblTextblockexppesobruto_Internalname ;
		private string lblTextblockexppesobruto_Jsonclick ;
		private string lblTextblockexppesoneto_Internalname ;
		private string lblTextblockexppesoneto_Jsonclick ;
		private string lblTextblockexppuertodestino_Internalname ;
		private string lblTextblockexppuertodestino_Jsonclick ;
		private string lblTextblockexppuertoorigen_Internalname ;
		private string lblTextblockexppuertoorigen_Jsonclick ;
		private string lblTextblockexptotal2_Internalname ;
		private string lblTextblockexptotal2_Jsonclick ;
		private string lblTextblockfmapago_Internalname ;
		private string lblTextblockfmapago_Jsonclick ;
		private string lblTextblockfolio_Internalname ;
		private string lblTextblockfolio_Jsonclick ;
		private string lblTextblockmonedacodigo2_Internalname ;
		private string lblTextblockmonedacodigo2_Jsonclick ;
		private string lblTextblockmonedacodigo_Internalname ;
		private string lblTextblockmonedacodigo_Jsonclick ;
		private string lblTextblockrutemisor2_Internalname ;
		private string lblTextblockrutemisor2_Jsonclick ;
		private string lblTextblockrutemisor_Internalname ;
		private string lblTextblockrutemisor_Jsonclick ;
		private string lblTextblockvendedor2_Internalname ;
		private string lblTextblockvendedor2_Jsonclick ;
		private string lblTextblockvendedor3_Internalname ;
		private string lblTextblockvendedor3_Jsonclick ;
		private string lblTextblockvendedor4_Internalname ;
		private string lblTextblockvendedor4_Jsonclick ;
		private string lblTxtsoporte_Caption ;
		private string lblTxtsoporte_Internalname ;
		private string lblTxtsoporte_Jsonclick ;
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		private string sImgUrl ;
		/// <summary>
		/// Holds Gx_mode while DrawControls builds grid rows under another mode, so the page mode
		/// comes back after each loop.
		/// </summary>
		private string sMode53 ;
		private string sMode54 ;
		private string sPrefix ;
		private string sStyleString ;
		private string scmdbuf ;
		private string subGridexportacionservicio_detalle_Class ;
		private string subGridexportacionservicio_detalle_Header ;
		private string subGridexportacionservicio_detalle_Internalname ;
		private string subGridexportacionservicio_detalle_Linesclass ;
		private string tblTable10_Internalname ;
		private string tblTable11_Internalname ;
		private string tblTable12_Internalname ;
		private string tblTable13_Internalname ;
		private string tblTable16_Internalname ;
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string tblTable5_Internalname ;
		private string tblTable6_Internalname ;
		private string tblTable7_Internalname ;
		private string tblTable8_Internalname ;
		private string tblTable9_Internalname ;
		private string tblTablemain_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string wcpOAV7ExpUsuario ;
		private string wcpOGx_mode ;
		private DateTime A704ExpDTEFecha ;
		private DateTime A707ExpFechaEmbarque ;
		private DateTime Z704ExpDTEFecha ;
		private DateTime Z707ExpFechaEmbarque ;
		private bool Gx_longc ;
		private bool gxdyncontrolsrefreshing ;
		private bool n699ClienteDireccion ;
		private bool n701ClienteNombre ;
		private bool n703ExpDTEEstado ;
		private bool n704ExpDTEFecha ;
		private bool n707ExpFechaEmbarque ;
		private bool n708ExpLinCantidad ;
		private bool n709ExpLinCodigo ;
		private bool n710ExpLinDescripcion ;
		private bool n712ExpLinPrecioUnitario ;
		private bool n715ExpNave ;
		private bool n716ExpPesoBruto ;
		private bool n717ExpPesoNeto ;
		private bool n724ExpTotal ;
		private bool n725ExpVin ;
		private bool n745ExpDTEForma ;
		private bool n752ExpRutEmisor ;
		private bool n753ExpRznSocEmis ;
		private bool n754ExpTasaIVA ;
		private bool n755ExpUsuario ;
		private bool n778CuentaNombre ;
		private bool n787ExpTipoCambio ;
		private bool returnInSub ;
		private GXProperties forbiddenHiddens ;
		private GeneXus.WebControls.GXWebColumn Gridexportacionservicio_detalleColumn ;
		private GeneXus.WebControls.GXWebGrid Gridexportacionservicio_detalleContainer ;
		private GeneXus.WebControls.GXWebRow Gridexportacionservicio_detalleRow ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private IDataStoreProvider pr_appbravarex ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_lanrabex ;
		private IDataStoreProvider pr_usercore ;
		private GeneXus.Http.IGxSession AV9Websession ;
		private SdtSdtAcceso AV8sdtAcceso ;
		private DateTime[] T001F14_A704ExpDTEFecha ;
		private DateTime[] T001F14_A707ExpFechaEmbarque ;
		private DateTime[] T001F4_A704ExpDTEFecha ;
		private DateTime[] T001F4_A707ExpFechaEmbarque ;
		private DateTime[] T001F5_A704ExpDTEFecha ;
		private DateTime[] T001F5_A707ExpFechaEmbarque ;
		private bool[] T001F10_n778CuentaNombre ;
		private bool[] T001F12_n724ExpTotal ;
		private bool[] T001F14_n212FPCodigo ;
		private bool[] T001F14_n403MonedaCodigo ;
		private bool[] T001F14_n698ClienteAcreedor ;
		private bool[] T001F14_n699ClienteDireccion ;
		private bool[] T001F14_n701ClienteNombre ;
		private bool[] T001F14_n703ExpDTEEstado ;
		private bool[] T001F14_n704ExpDTEFecha ;
		private bool[] T001F14_n707ExpFechaEmbarque ;
		private bool[] T001F14_n714ExpMarca ;
		private bool[] T001F14_n715ExpNave ;
		private bool[] T001F14_n716ExpPesoBruto ;
		private bool[] T001F14_n717ExpPesoNeto ;
		private bool[] T001F14_n718ExpPuertoDestino ;
		private bool[] T001F14_n719ExpPuertoOrigen ;
		private bool[] T001F14_n724ExpTotal ;
		private bool[] T001F14_n725ExpVin ;
		private bool[] T001F14_n729MTCodigo ;
		private bool[] T001F14_n744ClientePais ;
		private bool[] T001F14_n745ExpDTEForma ;
		private bool[] T001F14_n752ExpRutEmisor ;
		private bool[] T001F14_n753ExpRznSocEmis ;
		private bool[] T001F14_n754ExpTasaIVA ;
		private bool[] T001F14_n755ExpUsuario ;
		private bool[] T001F14_n776CuentaCodigo ;
		private bool[] T001F14_n778CuentaNombre ;
		private bool[] T001F14_n779CuentaCecos ;
		private bool[] T001F14_n787ExpTipoCambio ;
		private bool[] T001F15_n699ClienteDireccion ;
		private bool[] T001F15_n701ClienteNombre ;
		private bool[] T001F15_n744ClientePais ;
		private bool[] T001F16_n729MTCodigo ;
		private bool[] T001F17_n403MonedaCodigo ;
		private bool[] T001F18_n212FPCodigo ;
		private bool[] T001F19_n778CuentaNombre ;
		private bool[] T001F26_n699ClienteDireccion ;
		private bool[] T001F26_n701ClienteNombre ;
		private bool[] T001F26_n744ClientePais ;
		private bool[] T001F27_n778CuentaNombre ;
		private bool[] T001F2_n708ExpLinCantidad ;
		private bool[] T001F2_n709ExpLinCodigo ;
		private bool[] T001F2_n710ExpLinDescripcion ;
		private bool[] T001F2_n712ExpLinPrecioUnitario ;
		private bool[] T001F32_n708ExpLinCantidad ;
		private bool[] T001F32_n709ExpLinCodigo ;
		private bool[] T001F32_n710ExpLinDescripcion ;
		private bool[] T001F32_n712ExpLinPrecioUnitario ;
		private bool[] T001F38_n698ClienteAcreedor ;
		private bool[] T001F38_n701ClienteNombre ;
		private bool[] T001F39_n738tbFabrikatEstado ;
		private bool[] T001F39_n739tbFabrikatName ;
		private bool[] T001F3_n708ExpLinCantidad ;
		private bool[] T001F3_n709ExpLinCodigo ;
		private bool[] T001F3_n710ExpLinDescripcion ;
		private bool[] T001F3_n712ExpLinPrecioUnitario ;
		private bool[] T001F40_n729MTCodigo ;
		private bool[] T001F40_n730MTEstado ;
		private bool[] T001F40_n731MTNombre ;
		private bool[] T001F41_n403MonedaCodigo ;
		private bool[] T001F41_n727MonedaAbreviatura ;
		private bool[] T001F41_n741MonedaEstado ;
		private bool[] T001F42_n1tbCountry ;
		private bool[] T001F42_n733PuertoEstado ;
		private bool[] T001F42_n734PuertoNombre ;
		private bool[] T001F43_n212FPCodigo ;
		private bool[] T001F43_n213FPDescripcion ;
		private bool[] T001F43_n735FPEstado ;
		private bool[] T001F44_n1tbCountry ;
		private bool[] T001F44_n733PuertoEstado ;
		private bool[] T001F44_n734PuertoNombre ;
		private bool[] T001F45_n699ClienteDireccion ;
		private bool[] T001F45_n701ClienteNombre ;
		private bool[] T001F45_n744ClientePais ;
		private bool[] T001F46_n729MTCodigo ;
		private bool[] T001F47_n403MonedaCodigo ;
		private bool[] T001F48_n212FPCodigo ;
		private bool[] T001F49_n778CuentaNombre ;
		private bool[] T001F4_n212FPCodigo ;
		private bool[] T001F4_n403MonedaCodigo ;
		private bool[] T001F4_n698ClienteAcreedor ;
		private bool[] T001F4_n703ExpDTEEstado ;
		private bool[] T001F4_n704ExpDTEFecha ;
		private bool[] T001F4_n707ExpFechaEmbarque ;
		private bool[] T001F4_n714ExpMarca ;
		private bool[] T001F4_n715ExpNave ;
		private bool[] T001F4_n716ExpPesoBruto ;
		private bool[] T001F4_n717ExpPesoNeto ;
		private bool[] T001F4_n718ExpPuertoDestino ;
		private bool[] T001F4_n719ExpPuertoOrigen ;
		private bool[] T001F4_n725ExpVin ;
		private bool[] T001F4_n729MTCodigo ;
		private bool[] T001F4_n745ExpDTEForma ;
		private bool[] T001F4_n752ExpRutEmisor ;
		private bool[] T001F4_n753ExpRznSocEmis ;
		private bool[] T001F4_n754ExpTasaIVA ;
		private bool[] T001F4_n755ExpUsuario ;
		private bool[] T001F4_n776CuentaCodigo ;
		private bool[] T001F4_n779CuentaCecos ;
		private bool[] T001F4_n787ExpTipoCambio ;
		private bool[] T001F5_n212FPCodigo ;
		private bool[] T001F5_n403MonedaCodigo ;
		private bool[] T001F5_n698ClienteAcreedor ;
		private bool[] T001F5_n703ExpDTEEstado ;
		private bool[] T001F5_n704ExpDTEFecha ;
		private bool[] T001F5_n707ExpFechaEmbarque ;
		private bool[] T001F5_n714ExpMarca ;
		private bool[] T001F5_n715ExpNave ;
		private bool[] T001F5_n716ExpPesoBruto ;
		private bool[] T001F5_n717ExpPesoNeto ;
		private bool[] T001F5_n718ExpPuertoDestino ;
		private bool[] T001F5_n719ExpPuertoOrigen ;
		private bool[] T001F5_n725ExpVin ;
		private bool[] T001F5_n729MTCodigo ;
		private bool[] T001F5_n745ExpDTEForma ;
		private bool[] T001F5_n752ExpRutEmisor ;
		private bool[] T001F5_n753ExpRznSocEmis ;
		private bool[] T001F5_n754ExpTasaIVA ;
		private bool[] T001F5_n755ExpUsuario ;
		private bool[] T001F5_n776CuentaCodigo ;
		private bool[] T001F5_n779CuentaCecos ;
		private bool[] T001F5_n787ExpTipoCambio ;
		private bool[] T001F6_n699ClienteDireccion ;
		private bool[] T001F6_n701ClienteNombre ;
		private bool[] T001F6_n744ClientePais ;
		private bool[] T001F7_n729MTCodigo ;
		private bool[] T001F8_n403MonedaCodigo ;
		private bool[] T001F9_n212FPCodigo ;
		private decimal[] T001F12_A724ExpTotal ;
		private decimal[] T001F14_A716ExpPesoBruto ;
		private decimal[] T001F14_A717ExpPesoNeto ;
		private decimal[] T001F14_A724ExpTotal ;
		private decimal[] T001F14_A787ExpTipoCambio ;
		private decimal[] T001F2_A712ExpLinPrecioUnitario ;
		private decimal[] T001F32_A712ExpLinPrecioUnitario ;
		private decimal[] T001F3_A712ExpLinPrecioUnitario ;
		private decimal[] T001F4_A716ExpPesoBruto ;
		private decimal[] T001F4_A717ExpPesoNeto ;
		private decimal[] T001F4_A787ExpTipoCambio ;
		private decimal[] T001F5_A716ExpPesoBruto ;
		private decimal[] T001F5_A717ExpPesoNeto ;
		private decimal[] T001F5_A787ExpTipoCambio ;
		private int[] T001F2_A708ExpLinCantidad ;
		private int[] T001F32_A708ExpLinCantidad ;
		private int[] T001F3_A708ExpLinCantidad ;
		private long[] T001F14_A705ExpDTEFolio ;
		private long[] T001F20_A705ExpDTEFolio ;
		private long[] T001F21_A705ExpDTEFolio ;
		private long[] T001F22_A705ExpDTEFolio ;
		private long[] T001F28_A705ExpDTEFolio ;
		private long[] T001F29_A705ExpDTEFolio ;
		private long[] T001F2_A705ExpDTEFolio ;
		private long[] T001F30_A705ExpDTEFolio ;
		private long[] T001F31_A705ExpDTEFolio ;
		private long[] T001F32_A705ExpDTEFolio ;
		private long[] T001F33_A705ExpDTEFolio ;
		private long[] T001F37_A705ExpDTEFolio ;
		private long[] T001F3_A705ExpDTEFolio ;
		private long[] T001F4_A705ExpDTEFolio ;
		private long[] T001F5_A705ExpDTEFolio ;
		private short[] T001F14_A706ExpDTETipo ;
		private short[] T001F14_A718ExpPuertoDestino ;
		private short[] T001F14_A719ExpPuertoOrigen ;
		private short[] T001F14_A729MTCodigo ;
		private short[] T001F14_A754ExpTasaIVA ;
		private short[] T001F16_A729MTCodigo ;
		private short[] T001F20_A706ExpDTETipo ;
		private short[] T001F21_A706ExpDTETipo ;
		private short[] T001F22_A706ExpDTETipo ;
		private short[] T001F28_A706ExpDTETipo ;
		private short[] T001F29_A706ExpDTETipo ;
		private short[] T001F29_A749ExpEventoID ;
		private short[] T001F2_A706ExpDTETipo ;
		private short[] T001F30_A706ExpDTETipo ;
		private short[] T001F30_A723ExpRefTipo ;
		private short[] T001F31_A706ExpDTETipo ;
		private short[] T001F32_A706ExpDTETipo ;
		private short[] T001F33_A706ExpDTETipo ;
		private short[] T001F37_A706ExpDTETipo ;
		private short[] T001F39_A738tbFabrikatEstado ;
		private short[] T001F3_A706ExpDTETipo ;
		private short[] T001F40_A729MTCodigo ;
		private short[] T001F40_A730MTEstado ;
		private short[] T001F41_A741MonedaEstado ;
		private short[] T001F42_A732PuertoCodigo ;
		private short[] T001F42_A733PuertoEstado ;
		private short[] T001F43_A735FPEstado ;
		private short[] T001F44_A732PuertoCodigo ;
		private short[] T001F44_A733PuertoEstado ;
		private short[] T001F46_A729MTCodigo ;
		private short[] T001F4_A706ExpDTETipo ;
		private short[] T001F4_A718ExpPuertoDestino ;
		private short[] T001F4_A719ExpPuertoOrigen ;
		private short[] T001F4_A729MTCodigo ;
		private short[] T001F4_A754ExpTasaIVA ;
		private short[] T001F5_A706ExpDTETipo ;
		private short[] T001F5_A718ExpPuertoDestino ;
		private short[] T001F5_A719ExpPuertoOrigen ;
		private short[] T001F5_A729MTCodigo ;
		private short[] T001F5_A754ExpTasaIVA ;
		private short[] T001F7_A729MTCodigo ;
		private string[] T001F10_A778CuentaNombre ;
		private string[] T001F14_A212FPCodigo ;
		private string[] T001F14_A403MonedaCodigo ;
		private string[] T001F14_A698ClienteAcreedor ;
		private string[] T001F14_A699ClienteDireccion ;
		private string[] T001F14_A701ClienteNombre ;
		private string[] T001F14_A703ExpDTEEstado ;
		private string[] T001F14_A714ExpMarca ;
		private string[] T001F14_A715ExpNave ;
		private string[] T001F14_A725ExpVin ;
		private string[] T001F14_A744ClientePais ;
		private string[] T001F14_A745ExpDTEForma ;
		private string[] T001F14_A752ExpRutEmisor ;
		private string[] T001F14_A753ExpRznSocEmis ;
		private string[] T001F14_A755ExpUsuario ;
		private string[] T001F14_A776CuentaCodigo ;
		private string[] T001F14_A778CuentaNombre ;
		private string[] T001F14_A779CuentaCecos ;
		private string[] T001F15_A699ClienteDireccion ;
		private string[] T001F15_A701ClienteNombre ;
		private string[] T001F15_A744ClientePais ;
		private string[] T001F17_A403MonedaCodigo ;
		private string[] T001F18_A212FPCodigo ;
		private string[] T001F19_A778CuentaNombre ;
		private string[] T001F26_A699ClienteDireccion ;
		private string[] T001F26_A701ClienteNombre ;
		private string[] T001F26_A744ClientePais ;
		private string[] T001F27_A778CuentaNombre ;
		private string[] T001F28_A756ExpDTEName ;
		private string[] T001F2_A709ExpLinCodigo ;
		private string[] T001F2_A710ExpLinDescripcion ;
		private string[] T001F2_A711ExpLinNro ;
		private string[] T001F30_A721ExpRefFolio ;
		private string[] T001F32_A709ExpLinCodigo ;
		private string[] T001F32_A710ExpLinDescripcion ;
		private string[] T001F32_A711ExpLinNro ;
		private string[] T001F33_A711ExpLinNro ;
		private string[] T001F37_A711ExpLinNro ;
		private string[] T001F38_A698ClienteAcreedor ;
		private string[] T001F38_A701ClienteNombre ;
		private string[] T001F39_A736tbFabrikat ;
		private string[] T001F39_A739tbFabrikatName ;
		private string[] T001F3_A709ExpLinCodigo ;
		private string[] T001F3_A710ExpLinDescripcion ;
		private string[] T001F3_A711ExpLinNro ;
		private string[] T001F40_A731MTNombre ;
		private string[] T001F41_A403MonedaCodigo ;
		private string[] T001F41_A727MonedaAbreviatura ;
		private string[] T001F42_A1tbCountry ;
		private string[] T001F42_A734PuertoNombre ;
		private string[] T001F43_A212FPCodigo ;
		private string[] T001F43_A213FPDescripcion ;
		private string[] T001F44_A1tbCountry ;
		private string[] T001F44_A734PuertoNombre ;
		private string[] T001F45_A699ClienteDireccion ;
		private string[] T001F45_A701ClienteNombre ;
		private string[] T001F45_A744ClientePais ;
		private string[] T001F47_A403MonedaCodigo ;
		private string[] T001F48_A212FPCodigo ;
		private string[] T001F49_A778CuentaNombre ;
		private string[] T001F4_A212FPCodigo ;
		private string[] T001F4_A403MonedaCodigo ;
		private string[] T001F4_A698ClienteAcreedor ;
		private string[] T001F4_A703ExpDTEEstado ;
		private string[] T001F4_A714ExpMarca ;
		private string[] T001F4_A715ExpNave ;
		private string[] T001F4_A725ExpVin ;
		private string[] T001F4_A745ExpDTEForma ;
		private string[] T001F4_A752ExpRutEmisor ;
		private string[] T001F4_A753ExpRznSocEmis ;
		private string[] T001F4_A755ExpUsuario ;
		private string[] T001F4_A776CuentaCodigo ;
		private string[] T001F4_A779CuentaCecos ;
		private string[] T001F5_A212FPCodigo ;
		private string[] T001F5_A403MonedaCodigo ;
		private string[] T001F5_A698ClienteAcreedor ;
		private string[] T001F5_A703ExpDTEEstado ;
		private string[] T001F5_A714ExpMarca ;
		private string[] T001F5_A715ExpNave ;
		private string[] T001F5_A725ExpVin ;
		private string[] T001F5_A745ExpDTEForma ;
		private string[] T001F5_A752ExpRutEmisor ;
		private string[] T001F5_A753ExpRznSocEmis ;
		private string[] T001F5_A755ExpUsuario ;
		private string[] T001F5_A776CuentaCodigo ;
		private string[] T001F5_A779CuentaCecos ;
		private string[] T001F6_A699ClienteDireccion ;
		private string[] T001F6_A701ClienteNombre ;
		private string[] T001F6_A744ClientePais ;
		private string[] T001F8_A403MonedaCodigo ;
		private string[] T001F9_A212FPCodigo ;
		/// <summary>
		/// Runs before INITTRN in webExecute; both paths return without changing any field.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
			return  ;
		}

		/// <summary>
		/// Routes the request by its first parameter. Each ajax command validates the call, runs
		/// its handler and returns before any page setup. Event posts, plain requests and the rest
		/// fall through to read the key parameters, set the session cookie and key, build the web
		/// controls and prepare metadata and focus. A call that fails validation sets GxWebError to
		/// 1 and returns at once.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false ;
			gxfirstwebparm = GetFirstPar( "ExpDTETipo");
			gxfirstwebparm_bkp = gxfirstwebparm;
			// Decryption turns an encrypted command word back into plain text so the comparisons
			// below can match it; the raw value stays in gxfirstwebparm_bkp.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// dyncall receives the next request parameter, and handling ends here once it returns.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CLIENTEACREEDOR") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// Each gxajaxCallCrl branch answers a refill request for one combo list; none of
				// them reads the document key.
				GXDLACLIENTEACREEDOR1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPMARCA") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAEXPMARCA1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_MTCODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAMTCODIGO1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_MONEDACODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAMONEDACODIGO1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPPUERTOORIGEN") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAEXPPUERTOORIGEN1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_FPCODIGO") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAFPCODIGO1F53( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_EXPPUERTODESTINO") == 0 )
			{
				// The destination port list is the only refill that takes an argument: the
				// customer country is read from the request and published first, then passed to
				// the handler.
				A744ClientePais = GetPar( "ClientePais");
				n744ClientePais = false;
				AssignAttri("", false, "A744ClientePais", A744ClientePais);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLAEXPPUERTODESTINO1F53( A744ClientePais) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_35") == 0 )
			{
				// The gxLoad branches read the code to look up from a named request parameter,
				// clear its null flag and publish it before the call is validated, then pass it to
				// the matching lookup.
				A698ClienteAcreedor = GetPar( "ClienteAcreedor");
				n698ClienteAcreedor = false;
				AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_35( A698ClienteAcreedor) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_36") == 0 )
			{
				// Parsed with '.' as decimal separator and narrowed to short; for example "7"
				// gives 7, published back as "7" at width 2.
				A729MTCodigo = (short)(NumberUtil.Val( GetPar( "MTCodigo"), "."));
				n729MTCodigo = false;
				AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_36( A729MTCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_37") == 0 )
			{
				A403MonedaCodigo = GetPar( "MonedaCodigo");
				n403MonedaCodigo = false;
				AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_37( A403MonedaCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_38") == 0 )
			{
				A212FPCodigo = GetPar( "FPCodigo");
				n212FPCodigo = false;
				AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_38( A212FPCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_39") == 0 )
			{
				// The account lookup is the only one keyed by two values, account code and cost
				// centre, and both are read before the call is checked.
				A776CuentaCodigo = GetPar( "CuentaCodigo");
				n776CuentaCodigo = false;
				AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
				A779CuentaCecos = GetPar( "CuentaCecos");
				n779CuentaCecos = false;
				AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_39( A776CuentaCodigo,A779CuentaCecos) ;
				return  ;
			}
			{
				// Requests that are not ajax commands. Event posts re-read the first parameter, a
				// new grid row is answered and returns at once, and anything else is treated as a
				// plain page request.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "ExpDTETipo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// A full ajax event is validated like the partial one but does not switch into
					// ajax event mode.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "ExpDTETipo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridexportacionservicio_detalle") == 0 )
				{
					// Adding a grid row needs no document key, so it returns before the key,
					// cookie and control setup below.
					gxnrGridexportacionservicio_detalle_newrow_invoke();
					return  ;
				}
				else
				{
					// Plain page requests are validated with false, then the raw first parameter
					// replaces its decrypted form.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Key parameters are read only on a first entry outside ajax and full-ajax modes;
				// in those modes the fields keep the values they already hold.
				if ( ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
				{
					// The first parameter is the document type: "12" becomes 12 and is published
					// trimmed to width 3.
					A706ExpDTETipo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
					// With the literal viewer as first parameter, folio, mode and user are not
					// read and keep their previous values.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// Folio parsed the same way as a long: "1500" gives 1500, published at
						// width 10.
						A705ExpDTEFolio = (long)(NumberUtil.Val( GetPar( "ExpDTEFolio"), "."));
						AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
						Gx_mode = GetPar( "Mode");
						AssignAttri("", false, "Gx_mode", Gx_mode);
						AV7ExpUsuario = GetPar( "ExpUsuario");
						AssignAttri("", false, "AV7ExpUsuario", AV7ExpUsuario);
					}
				}
				if ( toggleJsOutput )
				{
				}
				// When the request carries no session cookie, one is set holding the encryption
				// key encrypted under the server key. GXKey is then taken by decrypting that
				// cookie with the server key, so a first request and later ones obtain it the same
				// way.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Read again after the cookie step, before the web controls are built.
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				// Metadata items are added only for full-page requests, not single-page-app ones.
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
					}
					Form.Meta.addItem("description", "Exportacion Servicio", 0) ;
				}
				// Resets the redirect target and the return and handled flags of the context
				// before any event runs in this request.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
				}
				if ( ! context.isAjaxRequest( ) )
				{
					// Initial focus goes to the customer combo only on non-ajax requests, so ajax
					// round trips leave focus where it is.
					GX_FocusControl = dynClienteAcreedor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				wbErr = false;
				context.SetDefaultTheme("Bravarex");
				// Without local storage support, the current URL is pushed on the context.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Answers the new grid row call. The row count, the row index as number and as text, and
		/// the mode all come from the request, so gxnrGridexportacionservicio_detalle_newrow builds
		/// the row at the right position and in the right mode. A call that fails validation sets
		/// GxWebError instead.
		/// </summary>
		protected void gxnrGridexportacionservicio_detalle_newrow_invoke( )
		{
			nRC_GXsfl_202 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_202"), "."));
			nGXsfl_202_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_202_idx"), "."));
			sGXsfl_202_idx = GetPar( "sGXsfl_202_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridexportacionservicio_detalle_newrow( ) ;
			return  ;
		}

		/// <summary>
		/// Constructor for a top-level request: it creates its own context and loads the data
		/// stores. IsMain true makes cleanup close the connections at the end.
		/// </summary>
		public exportacionservicio( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Constructor for use inside another object: it shares the caller's context, and IsMain
		/// false leaves connection closing to the caller.
		/// </summary>
		public exportacionservicio( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the page with the four key values and copies them back through the ref parameters,
		/// so the caller sees any change made to type, folio, mode or user during the run.
		/// </summary>
		public void execute( ref short aP0_ExpDTETipo ,
							 ref long aP1_ExpDTEFolio ,
							 ref string aP2_Gx_mode ,
							 ref string aP3_ExpUsuario )
		{
			this.A706ExpDTETipo = aP0_ExpDTETipo;
			this.A705ExpDTEFolio = aP1_ExpDTEFolio;
			this.Gx_mode = aP2_Gx_mode;
			this.AV7ExpUsuario = aP3_ExpUsuario;
			executePrivate();
			aP0_ExpDTETipo=this.A706ExpDTETipo;
			aP1_ExpDTEFolio=this.A705ExpDTEFolio;
			aP2_Gx_mode=this.Gx_mode;
			aP3_ExpUsuario=this.AV7ExpUsuario;
		}

		private void executePrivate( )
		{
			// Marks the instance as non-static, then follows the same path as a web request.
			isStatic = false ;
			webExecute();
		}

		/// <summary>
		/// Creates the nine combo controls; webExecute calls this before initialize on the first
		/// run, and later steps read their item lists.
		/// </summary>
		protected override void createObjects( )
		{
			dynClienteAcreedor = new GeneXus.WebControls.GXCombobox();
			dynExpMarca = new GeneXus.WebControls.GXCombobox();
			cmbExpDTETipo = new GeneXus.WebControls.GXCombobox();
			dynMTCodigo = new GeneXus.WebControls.GXCombobox();
			dynMonedaCodigo = new GeneXus.WebControls.GXCombobox();
			dynExpPuertoOrigen = new GeneXus.WebControls.GXCombobox();
			dynFPCodigo = new GeneXus.WebControls.GXCombobox();
			dynExpPuertoDestino = new GeneXus.WebControls.GXCombobox();
			cmbExpLinNro = new GeneXus.WebControls.GXCombobox();
		}

		/// <summary>
		/// Request entry point. The order is first-run setup, then INITENV and INITTRN, which
		/// either fully answer an ajax call or prepare a page request. Only a page request with no
		/// error builds and runs the master page, and cleanup runs in every case.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// Ajax command calls stop here, since their INITTRN branches already ran a handler and
			// returned.
			if ( GxWebError == 0 && ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name and given a context that shares this request's
				// handle, data stores and HTTP context; setDataArea makes this page the content it
				// renders.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] { new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After rendering, an ajax request gets the JSON response unless a redirect is
				// pending. In that case headers are written and the client is sent to
				// context.wjLoc.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString(context.getJSONResponse()) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// Runs on every path, errors included, so output is flushed and cursors are closed.
			cleanup();
		}

		public override void cleanup( )
		{
			// Output is flushed before cursors close; connections close only when this object
			// created its own context.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// The cursors that the save leaves open when it stops early: the header and line reads
		/// and the customer and account reads of the delete checks.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(0);
			pr_default.close(22);
			pr_default.close(23);
		}

		/// <summary>
		/// Brings each combo's bound value in line with its item list before it goes back to the
		/// client. getValidValue is applied only to combos that have items, so an empty list leaves
		/// the value untouched. Each value that is touched has its null flag cleared and is
		/// published.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( dynClienteAcreedor.ItemCount > 0 )
			{
				A698ClienteAcreedor = dynClienteAcreedor.getValidValue(A698ClienteAcreedor);
				n698ClienteAcreedor = false;
				AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
			}
			if ( dynExpMarca.ItemCount > 0 )
			{
				A714ExpMarca = dynExpMarca.getValidValue(A714ExpMarca);
				n714ExpMarca = false;
				AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
			}
			if ( cmbExpDTETipo.ItemCount > 0 )
			{
				// Numeric combos go through text: 12 is formatted at width 3 as " 12", trimmed to
				// "12", checked against the list and parsed back to 12. The widths (3 here, 2 for
				// transport, 4 for origin port, 3 for destination port) match how DrawControls
				// writes these combos.
				A706ExpDTETipo = (short)(NumberUtil.Val( cmbExpDTETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0))), "."));
				AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
			}
			if ( dynMTCodigo.ItemCount > 0 )
			{
				A729MTCodigo = (short)(NumberUtil.Val( dynMTCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0))), "."));
				n729MTCodigo = false;
				AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
			}
			if ( dynMonedaCodigo.ItemCount > 0 )
			{
				A403MonedaCodigo = dynMonedaCodigo.getValidValue(A403MonedaCodigo);
				n403MonedaCodigo = false;
				AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
			}
			if ( dynExpPuertoOrigen.ItemCount > 0 )
			{
				A719ExpPuertoOrigen = (short)(NumberUtil.Val( dynExpPuertoOrigen.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0))), "."));
				n719ExpPuertoOrigen = false;
				AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
			}
			if ( dynFPCodigo.ItemCount > 0 )
			{
				A212FPCodigo = dynFPCodigo.getValidValue(A212FPCodigo);
				n212FPCodigo = false;
				AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
			}
			if ( dynExpPuertoDestino.ItemCount > 0 )
			{
				A718ExpPuertoDestino = (short)(NumberUtil.Val( dynExpPuertoDestino.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0))), "."));
				n718ExpPuertoDestino = false;
				AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
			}
		}

		/// <summary>
		/// Writes the page body. Ajax requests disable output first, and a pending redirect stops
		/// drawing. Button states and the caption are set before the controls are written.
		/// fix_multi_value_controls runs after the HTML, so its corrections reach the published
		/// values rather than this render.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			disable_std_buttons( ) ;
			enableDisable( ) ;
			set_caption( ) ;
			DrawControls( ) ;
			fix_multi_value_controls();
		}

		/// <summary>
		/// The view: the caption and the standard buttons; the issuer, the customer with its address
		/// and the brand; the document (type, folio, date); the shipment (transport, ship, currency
		/// with its exchange rate, ports, payment, dates and weights), the account with its cost
		/// centre; the grid of lines, the total and the confirm, cancel and delete buttons. Choosing
		/// another currency posts its event (MONEDACODIGO.ISVALID), which fills the exchange rate. The
		/// grid shows the posted rows again unless a confirm has just been saved, else the stored
		/// ones, then blank rows to add more outside display and delete modes.
		/// </summary>
		protected void DrawControls( )
		{
			// Blank rows to add after the data rows; stays 0 when posted rows are replayed.
			short nBlankRcdCount54 ;
			GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
			context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
			// Toolbar buttons post event names such as EFIRST. and EENTER.; only confirm and
			// delete take an enabled flag, and the rest are written with 1.
			GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
			context.WriteHtmlText( "</div>") ;
			/* Issuer and customer */
			context.WriteHtmlText( "<table id=\""+tblTable11_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpRznSocEmis_Internalname, StringUtil.RTrim( A753ExpRznSocEmis), edtExpRznSocEmis_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor2_Internalname, "Cliente", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Combos are written with their current value as text, string codes right-trimmed.
			GxWebStd.gx_combobox_ctrl1( context, dynClienteAcreedor, StringUtil.RTrim( A698ClienteAcreedor), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor3_Internalname, "Dirección", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtClienteDireccion_Internalname, StringUtil.RTrim( A699ClienteDireccion), edtClienteDireccion_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor4_Internalname, "Marca", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynExpMarca, StringUtil.RTrim( A714ExpMarca), "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* Document */
			context.WriteHtmlText( "<table id=\""+tblTable10_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor_Internalname, "R.U.T.", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpRutEmisor_Internalname, StringUtil.RTrim( A752ExpRutEmisor), edtExpRutEmisor_Enabled, 12, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor2_Internalname, "Documento", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Numeric combo values are written as trimmed numbers at the same widths
			// fix_multi_value_controls uses, so the selected item matches.
			GxWebStd.gx_combobox_ctrl1( context, cmbExpDTETipo, StringUtil.Trim( StringUtil.Str( (decimal)(A706ExpDTETipo), 3, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfolio_Internalname, "Folio", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Folio written with no decimals and no grouping, up to 10 digits: 1500 shows as 1500.
			GxWebStd.gx_single_line_edit( context, edtExpDTEFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A705ExpDTEFolio), 10, 0, ",", "")), edtExpDTEFolio_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>Fecha</td><td>") ;
			// Dates use the 99/99/9999 mask through the context's local formatting.
			GxWebStd.gx_single_line_edit( context, edtExpDTEFecha_Internalname, context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"), edtExpDTEFecha_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* Shipment */
			context.WriteHtmlText( "<table id=\""+tblTable16_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexpfechaembarque2_Internalname, "Medio Transporte", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynMTCodigo, StringUtil.Trim( StringUtil.Str( (decimal)(A729MTCodigo), 2, 0)), "Attribute");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexpnave_Internalname, "Nave", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpNave_Internalname, StringUtil.RTrim( A715ExpNave), edtExpNave_Enabled, 60, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmonedacodigo_Internalname, "Moneda", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			context.WriteHtmlText( GxWebStd.ComboHtml( dynMonedaCodigo, dynMonedaCodigo_Internalname, StringUtil.RTrim( A403MonedaCodigo), dynMonedaCodigo.Enabled, "Attribute", " onchange=\"this.form.elements['_EventName'].value='EMONEDACODIGO.ISVALID.';this.form.submit()\"")) ;
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmonedacodigo2_Internalname, "Tipo Cambio", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Decimal fields use a comma as decimal point and no grouping: an exchange rate of
			// 950.5 at 2 decimals shows as 950,50.
			GxWebStd.gx_single_line_edit( context, edtExpTipoCambio_Internalname, StringUtil.LTrim( StringUtil.NToC( A787ExpTipoCambio, 8, 2, ",", "")), edtExpTipoCambio_Enabled, 8, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexppuertoorigen_Internalname, "Puerto Origen", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynExpPuertoOrigen, StringUtil.Trim( StringUtil.Str( (decimal)(A719ExpPuertoOrigen), 4, 0)), "Attribute");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexppuertodestino_Internalname, "Puerto Destino", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynExpPuertoDestino, StringUtil.Trim( StringUtil.Str( (decimal)(A718ExpPuertoDestino), 3, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago_Internalname, "Condición de Pago", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynFPCodigo, StringUtil.RTrim( A212FPCodigo), "Attribute");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexpfechaembarque_Internalname, "Fecha Embarque", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpFechaEmbarque_Internalname, context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"), edtExpFechaEmbarque_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexppesoneto_Internalname, "Peso Neto", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpPesoNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( A717ExpPesoNeto, 8, 2, ",", "")), edtExpPesoNeto_Enabled, 8, "Attribute");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexppesobruto_Internalname, "Peso Bruto", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtExpPesoBruto_Internalname, StringUtil.LTrim( StringUtil.NToC( A716ExpPesoBruto, 8, 2, ",", "")), edtExpPesoBruto_Enabled, 8, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* Account */
			context.WriteHtmlText( "<table id=\""+tblTable7_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Cuenta", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtCuentaCodigo_Internalname, StringUtil.RTrim( A776CuentaCodigo), edtCuentaCodigo_Enabled, 30, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtCuentaNombre_Internalname, StringUtil.RTrim( A778CuentaNombre), edtCuentaNombre_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cecos", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtCuentaCecos_Internalname, StringUtil.RTrim( A779CuentaCecos), edtCuentaCecos_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* Grid of lines */
			StartGridControl202( ) ;
			nGXsfl_202_idx = 0;
			nBlankRcdCount54 = 0;
			// Posted rows are replayed on any POST except one where nKeyPressed is 1 and no error
			// occurred; that case and every non-POST request read the stored lines.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) ) )
			{
				/* The posted rows, as the user left them. */
				sMode54 = Gx_mode;
				// Stops once nGXsfl_202_idx reaches nRC_GXsfl_202. This loop changes neither
				// value, so the row methods it calls have to advance the index for it to end. With
				// 3 posted rows, rows 0 to 2 are read and sent.
				while ( nGXsfl_202_idx < nRC_GXsfl_202 )
				{
					ReadRow1F54( ) ;
					// A posted row with nRcdExists_54 at 0 is treated as an insert; existing rows
					// keep the page mode saved in sMode54.
					Gx_mode = ( ( nRcdExists_54 == 0 ) ? "INS" : sMode54);
					standaloneModal1F54( ) ;
					SendRow1F54( ) ;
				}
				Gx_mode = sMode54;
			}
			else
			{
				/* The stored lines of the document. */
				ScanStart1F54( ) ;
				// Each found line is loaded by key, marked as stored, unmodified and not deleted,
				// and added as a row before the scan moves on; ScanEnd1F54 closes the scan
				// afterwards.
				while ( RcdFound54 != 0 )
				{
					init_level_properties54( ) ;
					standaloneModal1F54( ) ;
					getByPrimaryKey1F54( ) ;
					nRcdExists_54 = 1;
					nIsMod_54 = 0;
					nRcdDeleted_54 = 0;
					AddRow1F54( ) ;
					ScanNext1F54( ) ;
				}
				ScanEnd1F54( ) ;
				// After stored lines, five blank rows follow for new lines; the replay branch
				// leaves the count at 0.
				nBlankRcdCount54 = 5;
			}
			// Display and delete modes get no blank rows. In other modes the count set above
			// decides how many: 5 after loading stored lines, none after a replay.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				/* Blank rows to add lines. */
				sMode54 = Gx_mode;
				// Blank rows are built in INS mode, with InitAll1F54 and init_level_properties54
				// run once before the loop rather than per row.
				Gx_mode = "INS";
				InitAll1F54( ) ;
				init_level_properties54( ) ;
				nRcdExists_54 = 0;
				nIsMod_54 = 0;
				nRcdDeleted_54 = 0;
				while ( nBlankRcdCount54 > 0 )
				{
					standaloneNotModal1F54( ) ;
					standaloneModal1F54( ) ;
					AddRow1F54( ) ;
					// Counts down from the chosen number to 0, one row per pass.
					nBlankRcdCount54 = (short)(nBlankRcdCount54-1);
				}
				// Restores the page mode saved before the blank rows.
				Gx_mode = sMode54;
			}
			// Six column headers, in the order the grid rows write their cells.
			context.WriteHtmlText( "<table id=\""+subGridexportacionservicio_detalle_Internalname+"\" class=\""+subGridexportacionservicio_detalle_Class+"\"><thead><tr><th>Línea</th><th>Código</th><th>Cantidad</th><th>Descripción</th><th>Precio Unitario</th><th>Subtotal</th></tr></thead><tbody>") ;
			// All rows added above are written together here, so every row must be complete before
			// this point.
			context.WriteHtmlText( Gridexportacionservicio_detalleContainer.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable6_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockexptotal2_Internalname, "Total", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Total written at width 12 with 2 decimals and a comma decimal point: 1234.5 shows as
			// 1234,50.
			GxWebStd.gx_single_line_edit( context, edtExpTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A724ExpTotal, 12, 2, ",", "")), edtExpTotal_Enabled, 12, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
			// Bottom buttons post the same confirm, cancel and delete events as the toolbar, but
			// take only a visible flag.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
			context.WriteHtmlText( "</div>") ;
		}
	}
}
