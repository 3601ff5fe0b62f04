/*
 * Sets up and serves the web form captioned "DTE Guia Despacho" as a partial class of a GeneXus
 * data area page, with its header, receiver, transport, item-detail and reference sections.
 * initialize_properties first calls init_default_properties to give every control the client-side
 * name it is addressed by, then sets the starting visible, enabled and style state of fields and
 * both grids. The Validv_* methods are ajax validation handlers, wired up by InitializeDynEvents.
 * They read the document-type combos, reload the country-dependent lists, coerce the chosen code
 * to a value the list accepts and push value and list back to the browser through AssignAttri and
 * AssignProp. cleanup flushes output and closes connections at the end of the request.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public partial class wdteguiadespacho : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Binds each control field to the name the page and its ajax calls use for it; variables
		/// carry a leading "v", and AssignProp below addresses controls through these fields.
		/// Renaming a string here breaks that link between server state and browser element, so it
		/// must run before any code that reads an _Internalname field.
		/// </summary>
		protected void init_default_properties( )
		{
			imgBtn_enter2_Internalname = "BTN_ENTER2" ;
			imgBtn_cancel2_Internalname = "BTN_CANCEL2" ;
			divPp_Internalname = "PP" ;
			tblTabletoolbar_Internalname = "TABLETOOLBAR" ;
			edtavTbcountry_Internalname = "vTBCOUNTRY" ;
			edtavRznsocemis_Internalname = "vRZNSOCEMIS" ;
			edtavGiroemis_Internalname = "vGIROEMIS" ;
			edtavDirorigen_Internalname = "vDIRORIGEN" ;
			edtavCmnaorigen_Internalname = "vCMNAORIGEN" ;
			edtavCiudadorigen_Internalname = "vCIUDADORIGEN" ;
			tblTable11_Internalname = "TABLE11" ;
			lblTextblockrutemisor_Internalname = "TEXTBLOCKRUTEMISOR" ;
			edtavRutemisor_Internalname = "vRUTEMISOR" ;
			lblTextblockrutemisor2_Internalname = "TEXTBLOCKRUTEMISOR2" ;
			cmbavTipodte_Internalname = "vTIPODTE" ;
			lblTextblockfolio_Internalname = "TEXTBLOCKFOLIO" ;
			edtavFolio_Internalname = "vFOLIO" ;
			lblTextblockfolio2_Internalname = "TEXTBLOCKFOLIO2" ;
			edtavFchemis_Internalname = "vFCHEMIS" ;
			lblTextblockfolio3_Internalname = "TEXTBLOCKFOLIO3" ;
			edtavFoliointerno_Internalname = "vFOLIOINTERNO" ;
			tblTable8_Internalname = "TABLE8" ;
			tblTable16_Internalname = "TABLE16" ;
			lblTextblockfmapago6_Internalname = "TEXTBLOCKFMAPAGO6" ;
			edtavCodigoagente_Internalname = "vCODIGOAGENTE" ;
			lblTextblockfmapago4_Internalname = "TEXTBLOCKFMAPAGO4" ;
			edtavRutrecep_Internalname = "vRUTRECEP" ;
			lblTextblockfmapago5_Internalname = "TEXTBLOCKFMAPAGO5" ;
			tblTable3_Internalname = "TABLE3" ;
			lblTextblockvendedor2_Internalname = "TEXTBLOCKVENDEDOR2" ;
			edtavRznsocrecep_Internalname = "vRZNSOCRECEP" ;
			lblTextblockvendedor3_Internalname = "TEXTBLOCKVENDEDOR3" ;
			edtavDirrecep_Internalname = "vDIRRECEP" ;
			lblTextblockfmapago2_Internalname = "TEXTBLOCKFMAPAGO2" ;
			edtavGirorecep_Internalname = "vGIRORECEP" ;
			lblTextblockvendedor_Internalname = "TEXTBLOCKVENDEDOR" ;
			edtavVendedor_Internalname = "vVENDEDOR" ;
			tblTable12_Internalname = "TABLE12" ;
			lblTextblockvendedor4_Internalname = "TEXTBLOCKVENDEDOR4" ;
			edtavCmnarecep_Internalname = "vCMNARECEP" ;
			lblTextblockvendedor5_Internalname = "TEXTBLOCKVENDEDOR5" ;
			edtavCiudadrecep_Internalname = "vCIUDADRECEP" ;
			lblTextblockfmapago3_Internalname = "TEXTBLOCKFMAPAGO3" ;
			edtavContacto_Internalname = "vCONTACTO" ;
			lblTextblockpatente3_Internalname = "TEXTBLOCKPATENTE3" ;
			edtavCorreorecep_Internalname = "vCORREORECEP" ;
			lblTextblockpatente_Internalname = "TEXTBLOCKPATENTE" ;
			edtavPatente_Internalname = "vPATENTE" ;
			lblTextblockpatente2_Internalname = "TEXTBLOCKPATENTE2" ;
			edtavPatentecarro_Internalname = "vPATENTECARRO" ;
			tblTable13_Internalname = "TABLE13" ;
			lblTextblocktipodespacho2_Internalname = "TEXTBLOCKTIPODESPACHO2" ;
			lblTextblocktipodespacho_Internalname = "TEXTBLOCKTIPODESPACHO" ;
			cmbavTipodespacho_Internalname = "vTIPODESPACHO" ;
			lblTextblock10_Internalname = "TEXTBLOCK10" ;
			edtavFchsalida_Internalname = "vFCHSALIDA" ;
			lblTextblockindtraslado_Internalname = "TEXTBLOCKINDTRASLADO" ;
			cmbavIndtraslado_Internalname = "vINDTRASLADO" ;
			lblTextblock11_Internalname = "TEXTBLOCK11" ;
			edtavHrasalida_Internalname = "vHRASALIDA" ;
			lblTextblock12_Internalname = "TEXTBLOCK12" ;
			edtavFchllegada_Internalname = "vFCHLLEGADA" ;
			tblTable14_Internalname = "TABLE14" ;
			lblTextblockruttrans_Internalname = "TEXTBLOCKRUTTRANS" ;
			edtavRuttrans_Internalname = "vRUTTRANS" ;
			lblTextblockrutchofer_Internalname = "TEXTBLOCKRUTCHOFER" ;
			edtavRutchofer_Internalname = "vRUTCHOFER" ;
			lblTextblocknombrechofer_Internalname = "TEXTBLOCKNOMBRECHOFER" ;
			edtavNombrechofer_Internalname = "vNOMBRECHOFER" ;
			tblTable15_Internalname = "TABLE15" ;
			tblTable7_Internalname = "TABLE7" ;
			lblTextblock1_Internalname = "TEXTBLOCK1" ;
			lblTextblock9_Internalname = "TEXTBLOCK9" ;
			lblTextblock13_Internalname = "TEXTBLOCK13" ;
			lblTextblock2_Internalname = "TEXTBLOCK2" ;
			lblTextblock3_Internalname = "TEXTBLOCK3" ;
			lblTextblock4_Internalname = "TEXTBLOCK4" ;
			edtavNmbitemi_Internalname = "vNMBITEMI" ;
			edtavDscitemi_Internalname = "vDSCITEMI" ;
			edtavUnmditemi_Internalname = "vUNMDITEMI" ;
			edtavQtyitemi_Internalname = "vQTYITEMI" ;
			edtavPrcitemi_Internalname = "vPRCITEMI" ;
			edtavMontoitemi_Internalname = "vMONTOITEMI" ;
			imgImage2_Internalname = "IMAGE2" ;
			tblTbldetalle_Internalname = "TBLDETALLE" ;
			edtavImgdelete_Internalname = "vIMGDELETE" ;
			edtavNmborden_Internalname = "vNMBORDEN" ;
			edtavNmbitem_Internalname = "vNMBITEM" ;
			edtavDscitem_Internalname = "vDSCITEM" ;
			edtavDscitemadic_Internalname = "vDSCITEMADIC" ;
			edtavUnmditem_Internalname = "vUNMDITEM" ;
			edtavQtyitem_Internalname = "vQTYITEM" ;
			edtavPrcitem_Internalname = "vPRCITEM" ;
			edtavMontoitem_Internalname = "vMONTOITEM" ;
			tblTable18_Internalname = "TABLE18" ;
			lblTextblockindtraslado4_Internalname = "TEXTBLOCKINDTRASLADO4" ;
			edtavAgentelocalid_Internalname = "vAGENTELOCALID" ;
			lblTextblockindtraslado2_Internalname = "TEXTBLOCKINDTRASLADO2" ;
			edtavDirdest_Internalname = "vDIRDEST" ;
			lblTextblockindtraslado3_Internalname = "TEXTBLOCKINDTRASLADO3" ;
			edtavCmnadest_Internalname = "vCMNADEST" ;
			lblTextblockindtraslado5_Internalname = "TEXTBLOCKINDTRASLADO5" ;
			edtavCiudaddest_Internalname = "vCIUDADDEST" ;
			tblTable4_Internalname = "TABLE4" ;
			lblTextblockmntneto_Internalname = "TEXTBLOCKMNTNETO" ;
			edtavMntneto_Internalname = "vMNTNETO" ;
			lblTextblockiva_Internalname = "TEXTBLOCKIVA" ;
			edtavTasaiva_Internalname = "vTASAIVA" ;
			edtavIva_Internalname = "vIVA" ;
			lblTextblockmnttotal_Internalname = "TEXTBLOCKMNTTOTAL" ;
			edtavMnttotal_Internalname = "vMNTTOTAL" ;
			tblTable6_Internalname = "TABLE6" ;
			tblTable9_Internalname = "TABLE9" ;
			lblTextblock5_Internalname = "TEXTBLOCK5" ;
			lblTextblock6_Internalname = "TEXTBLOCK6" ;
			lblTextblock7_Internalname = "TEXTBLOCK7" ;
			lblTextblock8_Internalname = "TEXTBLOCK8" ;
			lblTextblock14_Internalname = "TEXTBLOCK14" ;
			dynavTpodocrefp_Internalname = "vTPODOCREFP" ;
			edtavFoliorefp_Internalname = "vFOLIOREFP" ;
			edtavFecharefp_Internalname = "vFECHAREFP" ;
			cmbavCodrefp_Internalname = "vCODREFP" ;
			edtavRazonrefp_Internalname = "vRAZONREFP" ;
			imgImage13_Internalname = "IMAGE13" ;
			tblTblrefin_Internalname = "TBLREFIN" ;
			edtavImgref_Internalname = "vIMGREF" ;
			edtavLinearef_Internalname = "vLINEAREF" ;
			dynavTpodocref_Internalname = "vTPODOCREF" ;
			edtavFolioref_Internalname = "vFOLIOREF" ;
			edtavFchref_Internalname = "vFCHREF" ;
			cmbavCodref_Internalname = "vCODREF" ;
			edtavRazonref_Internalname = "vRAZONREF" ;
			tblTblref_Internalname = "TBLREF" ;
			edtavCantidad_Internalname = "vCANTIDAD" ;
			tblTable5_Internalname = "TABLE5" ;
			tblTable17_Internalname = "TABLE17" ;
			tblTable2_Internalname = "TABLE2" ;
			bttBtn_enter_Internalname = "BTN_ENTER" ;
			bttBtn_cancel_Internalname = "BTN_CANCEL" ;
			tblTblconfirmar_Internalname = "TBLCONFIRMAR" ;
			tblTable1_Internalname = "TABLE1" ;
			tblTablemain_Internalname = "TABLEMAIN" ;
			Rcoalert1_Internalname = "RCOALERT1" ;
			Form.Internalname = "FORM" ;
			// The two grids, item detail and references, get their names last, alongside the form
			// itself.
			subGriddtesii_detalle_Internalname = "GRIDDTESII_DETALLE" ;
			subGriddtesii_referencia_Internalname = "GRIDDTESII_REFERENCIA" ;
		}

		public override void initialize_properties( )
		{
			// The theme is set before any property so the style classes assigned below resolve
			// against it.
			context.SetDefaultTheme("Bravarex");
			// Names must exist before the state below is applied to the controls they identify.
			init_default_properties();
			// Neither grid can be collapsed or row-selected, and both have no header text.
			subGriddtesii_detalle_Allowcollapsing = 0;
			subGriddtesii_detalle_Allowselection = 0;
			subGriddtesii_detalle_Header = "";
			subGriddtesii_referencia_Allowcollapsing = 0;
			subGriddtesii_referencia_Allowselection = 0;
			subGriddtesii_referencia_Header = "";
			edtavRazonref_Jsonclick = "";
			edtavRazonref_Visible = -1;
			edtavRazonref_Enabled = 1;
			cmbavCodref_Jsonclick = "";
			cmbavCodref.Visible = -1;
			cmbavCodref.Enabled = 1;
			edtavFchref_Jsonclick = "";
			edtavFchref_Visible = -1;
			edtavFchref_Enabled = 1;
			edtavFolioref_Jsonclick = "";
			edtavFolioref_Visible = -1;
			edtavFolioref_Enabled = 1;
			dynavTpodocref_Jsonclick = "";
			dynavTpodocref.Visible = -1;
			dynavTpodocref.Enabled = 1;
			edtavLinearef_Jsonclick = "";
			// The reference grid's line-number column starts hidden (0) though enabled, unlike its
			// other columns, which get -1.
			edtavLinearef_Visible = 0;
			edtavLinearef_Enabled = 1;
			edtavImgref_Jsonclick = "";
			edtavImgref_Enabled = 1;
			edtavImgref_Visible = -1;
			subGriddtesii_referencia_Class = "WorkWith";
			edtavMontoitem_Jsonclick = "";
			edtavMontoitem_Visible = -1;
			edtavPrcitem_Jsonclick = "";
			edtavPrcitem_Visible = -1;
			edtavQtyitem_Jsonclick = "";
			edtavQtyitem_Visible = -1;
			edtavQtyitem_Enabled = 1;
			edtavUnmditem_Jsonclick = "";
			edtavUnmditem_Visible = -1;
			edtavUnmditem_Enabled = 1;
			edtavDscitemadic_Jsonclick = "";
			edtavDscitemadic_Visible = -1;
			edtavDscitemadic_Enabled = 1;
			edtavDscitem_Jsonclick = "";
			edtavDscitem_Visible = -1;
			edtavNmbitem_Jsonclick = "";
			// Likewise the item-name column of the detail grid starts hidden while the description
			// column beside it shows.
			edtavNmbitem_Visible = 0;
			edtavNmborden_Jsonclick = "";
			edtavNmborden_Visible = -1;
			edtavNmborden_Enabled = 1;
			edtavImgdelete_Jsonclick = "";
			edtavImgdelete_Enabled = 1;
			subGriddtesii_detalle_Class = "WorkWith";
			imgBtn_enter2_Visible = 1;
			edtavCiudadorigen_Jsonclick = "";
			edtavCiudadorigen_Enabled = 1;
			edtavCmnaorigen_Jsonclick = "";
			edtavCmnaorigen_Enabled = 1;
			edtavDirorigen_Jsonclick = "";
			edtavDirorigen_Enabled = 1;
			edtavGiroemis_Jsonclick = "";
			edtavGiroemis_Enabled = 1;
			edtavRznsocemis_Jsonclick = "";
			edtavRznsocemis_Enabled = 1;
			edtavTbcountry_Jsonclick = "";
			edtavFoliointerno_Jsonclick = "";
			edtavFoliointerno_Enabled = 1;
			edtavFchemis_Jsonclick = "";
			edtavFolio_Jsonclick = "";
			// The folio is the only header identifier that starts disabled, so the user cannot
			// type it; the internal folio and issuer RUT stay editable.
			edtavFolio_Enabled = 0;
			cmbavTipodte_Jsonclick = "";
			edtavRutemisor_Jsonclick = "";
			edtavRutemisor_Enabled = 1;
			edtavRutrecep_Jsonclick = "";
			edtavVendedor_Jsonclick = "";
			edtavGirorecep_Jsonclick = "";
			edtavDirrecep_Jsonclick = "";
			edtavRznsocrecep_Jsonclick = "";
			edtavCodigoagente_Jsonclick = "";
			edtavPatentecarro_Jsonclick = "";
			edtavPatente_Jsonclick = "";
			edtavCorreorecep_Jsonclick = "";
			edtavContacto_Jsonclick = "";
			edtavCiudadrecep_Jsonclick = "";
			edtavCmnarecep_Jsonclick = "";
			edtavFchllegada_Jsonclick = "";
			edtavHrasalida_Jsonclick = "";
			cmbavIndtraslado_Jsonclick = "";
			edtavFchsalida_Jsonclick = "";
			cmbavTipodespacho_Jsonclick = "";
			edtavNombrechofer_Jsonclick = "";
			edtavRutchofer_Jsonclick = "";
			edtavRuttrans_Jsonclick = "";
			edtavMontoitemi_Jsonclick = "";
			edtavPrcitemi_Jsonclick = "";
			edtavQtyitemi_Jsonclick = "";
			edtavUnmditemi_Jsonclick = "";
			edtavDscitemi_Jsonclick = "";
			edtavNmbitemi_Jsonclick = "";
			edtavCiudaddest_Jsonclick = "";
			edtavCmnadest_Jsonclick = "";
			edtavDirdest_Jsonclick = "";
			edtavAgentelocalid_Jsonclick = "";
			edtavMnttotal_Jsonclick = "";
			edtavIva_Jsonclick = "";
			edtavTasaiva_Jsonclick = "";
			edtavTasaiva_Enabled = 1;
			edtavMntneto_Jsonclick = "";
			edtavRazonrefp_Jsonclick = "";
			cmbavCodrefp_Jsonclick = "";
			edtavFecharefp_Jsonclick = "";
			edtavFoliorefp_Jsonclick = "";
			dynavTpodocrefp_Jsonclick = "";
			edtavCantidad_Jsonclick = "";
			bttBtn_enter_Visible = 1;
			// The confirmation table starts with zero height; its buttons are still flagged
			// visible just above.
			tblTblconfirmar_Height = 0;
			edtavCiudaddest_Enabled = 1;
			edtavCmnadest_Enabled = 1;
			edtavDirdest_Enabled = 1;
			edtavAgentelocalid_Enabled = 1;
			edtavHrasalida_Enabled = 1;
			edtavFchsalida_Enabled = 1;
			edtavFchllegada_Enabled = 1;
			edtavNombrechofer_Enabled = 1;
			edtavRutchofer_Enabled = 1;
			edtavRuttrans_Enabled = 1;
			edtavPatentecarro_Enabled = 1;
			edtavPatente_Enabled = 1;
			edtavContacto_Enabled = 1;
			edtavVendedor_Enabled = 1;
			edtavRznsocrecep_Enabled = 1;
			edtavRutrecep_Enabled = 1;
			edtavGirorecep_Enabled = 1;
			edtavDirrecep_Enabled = 1;
			edtavCorreorecep_Enabled = 1;
			edtavCmnarecep_Enabled = 1;
			edtavCiudadrecep_Enabled = 1;
			edtavCodigoagente_Enabled = 1;
			cmbavIndtraslado.Enabled = 1;
			cmbavTipodespacho.Enabled = 1;
			tblTbldetalle_Visible = 1;
			tblTblrefin_Visible = 1;
			edtavPrcitemi_Enabled = 1;
			edtavIva_Enabled = 1;
			edtavMnttotal_Enabled = 1;
			edtavMntneto_Enabled = 1;
			edtavFchemis_Enabled = 1;
			edtavCantidad_Visible = 1;
			edtavMontoitemi_Enabled = 1;
			edtavTbcountry_Visible = 1;
			// Title fonts differ by grid, 6pt for references and 7pt for detail, and both use
			// back-color style 2.
			subGriddtesii_referencia_Titleforecolor = 9095130;
			subGriddtesii_referencia_Titlefont = "font-family:Arial;font-size:6pt;";
			subGriddtesii_referencia_Backcolorstyle = 2;
			subGriddtesii_detalle_Titlefont = "font-family:Arial;font-size:7pt;";
			subGriddtesii_detalle_Backcolorodd = 16777215;
			subGriddtesii_detalle_Backcolorstyle = 2;
			edtavImgdelete_Visible = -1;
			edtavDscitem_Enabled = 1;
			edtavNmbitem_Enabled = 1;
			edtavMontoitem_Enabled = 1;
			edtavPrcitem_Enabled = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 16777215;
			Form.Caption = "DTE Guia Despacho";
			// The reference grid is set to a single row.
			subGriddtesii_referencia_Rows = 1;
		}

		/// <summary>
		/// Runs when the country changes, and is the only handler here that refills both
		/// document-type lists, the header's (TPODOCREFP) and the reference grid's (TPODOCREF).
		/// Both selected codes are read first, both lists rebuilt for AV72tbCountry, then each code
		/// is checked against its new list and sent back together with the list's items. Its event
		/// metadata lists the same five values as inputs and outputs, so the browser receives the
		/// refreshed combos in one reply.
		/// </summary>
		public void Validv_Tbcountry( )
		{
			// The codes are taken from the controls before the reload, so the user's previous
			// choice survives for the check against the new list.
			AV77TpoDocRef = (short)(NumberUtil.Val( dynavTpodocref.CurrentValue, "."));
			AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.CurrentValue, "."));
			// Header list first, then dynload_actions for the grid list; both must be loaded for
			// the country before getValidValue runs.
			GXVvTPODOCREFP_html1C2( AV72tbCountry) ;
			dynload_actions( ) ;
			// With an empty list the code parsed above is kept as is and sent back unchecked.
			if ( dynavTpodocref.ItemCount > 0 )
			{
				// Example: code 52 goes through Str(52, 3, 0) as " 52", Trim gives "52",
				// getValidValue returns the string the list accepts for it, and Val converts that
				// back to a short.
				AV77TpoDocRef = (short)(NumberUtil.Val( dynavTpodocref.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV77TpoDocRef), 3, 0))), "."));
			}
			if ( dynavTpodocrefp.ItemCount > 0 )
			{
				AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
			}
			// Each combo is returned three ways: the variable as text (NToC with width 3,
			// left-trimmed, so 52 becomes "52"), the control's CurrentValue, and its full item
			// list as JavaScript so the browser redraws the options.
			AssignAttri("", false, "AV77TpoDocRef", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77TpoDocRef), 3, 0, ".", "")));
			dynavTpodocref.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77TpoDocRef), 3, 0));
			AssignProp("", false, dynavTpodocref_Internalname, "Values", dynavTpodocref.ToJavascriptSource(), true);
			AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93TpoDocRefp), 3, 0, ".", "")));
			dynavTpodocrefp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0));
			AssignProp("", false, dynavTpodocrefp_Internalname, "Values", dynavTpodocrefp.ToJavascriptSource(), true);
		}

		/// <summary>
		/// The lists that hang on the country: the reference grid's document types.
		/// </summary>
		protected void dynload_actions( )
		{
			GXVvTPODOCREF_html1C3( AV72tbCountry) ;
			/* End function dynload_actions */
		}

		/// <summary>
		/// The validations of the dates, the line's amount and the reference's date and reason: as
		/// their event metadata says, each takes the header reference's document type from its list
		/// and gives it back, with the country, as one of the list's values.
		/// </summary>
		public void Validv_Fchemis( )
		{
			// Only the header reference's code is read here; the grid's code is neither read nor
			// returned.
			AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.CurrentValue, "."));
			// This reloads the grid's list for the country, while the ItemCount and getValidValue
			// below act on the header list, which this handler does not reload.
			dynload_actions( ) ;
			if ( dynavTpodocrefp.ItemCount > 0 )
			{
				AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
			AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93TpoDocRefp), 3, 0, ".", "")));
			dynavTpodocrefp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0));
			AssignProp("", false, dynavTpodocrefp_Internalname, "Values", dynavTpodocrefp.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Bound to the departure date; same steps and outputs as Validv_Fchemis.
		/// </summary>
		public void Validv_Fchsalida( )
		{
			AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynavTpodocrefp.ItemCount > 0 )
			{
				AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
			AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93TpoDocRefp), 3, 0, ".", "")));
			dynavTpodocrefp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0));
			AssignProp("", false, dynavTpodocrefp_Internalname, "Values", dynavTpodocrefp.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Bound to the arrival date; same steps and outputs as Validv_Fchemis.
		/// </summary>
		public void Validv_Fchllegada( )
		{
			AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynavTpodocrefp.ItemCount > 0 )
			{
				AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
			AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93TpoDocRefp), 3, 0, ".", "")));
			dynavTpodocrefp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0));
			AssignProp("", false, dynavTpodocrefp_Internalname, "Values", dynavTpodocrefp.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Bound to the header reference's date; same steps as the other date handlers, so it
		/// re-sends the very combo whose row it belongs to.
		/// </summary>
		public void Validv_Fecharefp( )
		{
			AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynavTpodocrefp.ItemCount > 0 )
			{
				AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
			AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93TpoDocRefp), 3, 0, ".", "")));
			dynavTpodocrefp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0));
			AssignProp("", false, dynavTpodocrefp_Internalname, "Values", dynavTpodocrefp.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Bound to the detail grid's amount column; it recomputes no amount, only re-checks and
		/// re-sends the header document type and country.
		/// </summary>
		public void Validv_Montoitem( )
		{
			AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynavTpodocrefp.ItemCount > 0 )
			{
				AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
			AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93TpoDocRefp), 3, 0, ".", "")));
			dynavTpodocrefp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0));
			AssignProp("", false, dynavTpodocrefp_Internalname, "Values", dynavTpodocrefp.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Bound to the reference grid's date column; same steps and outputs as Validv_Fchemis.
		/// </summary>
		public void Validv_Fchref( )
		{
			AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynavTpodocrefp.ItemCount > 0 )
			{
				AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
			AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93TpoDocRefp), 3, 0, ".", "")));
			dynavTpodocrefp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0));
			AssignProp("", false, dynavTpodocrefp_Internalname, "Values", dynavTpodocrefp.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Bound to the reference grid's reason column; same steps and outputs as Validv_Fchemis.
		/// </summary>
		public void Validv_Razonref( )
		{
			AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynavTpodocrefp.ItemCount > 0 )
			{
				AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
			AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93TpoDocRefp), 3, 0, ".", "")));
			dynavTpodocrefp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0));
			AssignProp("", false, dynavTpodocrefp_Internalname, "Values", dynavTpodocrefp.ToJavascriptSource(), true);
		}

		/// <summary>
		/// "Warn" is the mode reported for a session that expires during an ajax call.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Returning false tells the base class this page does not take part in single-page
		/// navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event is described by two calls: the first string opens the object with handler and
		/// iparms and leaves it unclosed, the second starts with a comma and closes it with oparms,
		/// so the pair only forms one object when joined in this order. The 'ZZ9' picture matches
		/// the three-digit width the handlers use with Str and NToC.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// The country event is the only one whose inputs and outputs include the reference
			// grid's combo and code as well.
			setEventMetadata("VALIDV_TBCOUNTRY","{handler:'Validv_Tbcountry',iparms:[{av:'dynavTpodocref'},{av:'AV77TpoDocRef',fld:'vTPODOCREF',pic:'ZZ9'},{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]");
			setEventMetadata("VALIDV_TBCOUNTRY",",oparms:[{av:'dynavTpodocref'},{av:'AV77TpoDocRef',fld:'vTPODOCREF',pic:'ZZ9'},{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]}");
			setEventMetadata("VALIDV_FCHEMIS","{handler:'Validv_Fchemis',iparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]");
			setEventMetadata("VALIDV_FCHEMIS",",oparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]}");
			setEventMetadata("VALIDV_FCHSALIDA","{handler:'Validv_Fchsalida',iparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]");
			setEventMetadata("VALIDV_FCHSALIDA",",oparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]}");
			setEventMetadata("VALIDV_FCHLLEGADA","{handler:'Validv_Fchllegada',iparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]");
			setEventMetadata("VALIDV_FCHLLEGADA",",oparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]}");
			setEventMetadata("VALIDV_FECHAREFP","{handler:'Validv_Fecharefp',iparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]");
			setEventMetadata("VALIDV_FECHAREFP",",oparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]}");
			// The amount and reason handlers are both registered under the event name "NULL", not
			// under a VALIDV_ name like the others.
			setEventMetadata("NULL","{handler:'Validv_Montoitem',iparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]");
			setEventMetadata("NULL",",oparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]}");
			setEventMetadata("VALIDV_FCHREF","{handler:'Validv_Fchref',iparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]");
			setEventMetadata("VALIDV_FCHREF",",oparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]}");
			setEventMetadata("NULL","{handler:'Validv_Razonref',iparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]");
			setEventMetadata("NULL",",oparms:[{av:'AV72tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynavTpodocrefp'},{av:'AV93TpoDocRefp',fld:'vTPODOCREFP',pic:'ZZ9'}]}");
		}

		/// <summary>
		/// Output is flushed before cursors and connections are released, so buffered HTML is
		/// written while the context is still whole.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this object is the request's main one; otherwise
			// they are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has no body, so the call in cleanup closes no cursors for this page.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}

}
