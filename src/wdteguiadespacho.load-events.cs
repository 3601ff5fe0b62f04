/*
 * Code-behind for a dispatch-guide page, covering the page's start, grid load and Enter events.
 * E171C2 fetches the document into AV67sdtDTE through dpdte and copies its header onto the page
 * with S112. It then locks or hides controls according to the user profile and the mode. E181C2
 * walks the document's items, sending one grid row each and recomputing quantity, line count, net,
 * IVA and total. E201C3 pages the document's references into a second grid. S122 writes the edited
 * header back into the same AV67sdtDTE, and returnInSub lets a routine end the event that called
 * it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class wdteguiadespacho : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine. The document must be loaded and copied before any control state is set,
		/// because both S112 and the later routines read AV67sdtDTE.
		/// </summary>
		protected void E171C2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Fills AV67sdtDTE (an out argument) from the country, document type and folio
			// variables. S112 and both grid Load routines read this instance, so this call must
			// come first.
			new dpdte(context ).execute(  AV72tbCountry,  AV74TipoDTE,  AV29Folio, out  AV67sdtDTE) ;
			// S112 first sets returnInSub to false, so the check below only stops the Start
			// routine if S112 itself asks to end the event.
			S112 ();
			if (returnInSub) return;
			// This overwrites the rate S112 has just copied from the document. The IVA that E181C2
			// works out therefore always uses 19: a net of 1000 gives an IVA of 190.
			AV71TasaIVA = 19;
			// AssignAttri sends the new value to the client, written with no decimals in a field
			// up to 5 wide.
			AssignAttri("", false, "AV71TasaIVA", StringUtil.LTrimStr( (decimal)(AV71TasaIVA), 5, 0));
			// The country box is hidden and the item-amount box disabled on every path, whatever
			// the profile or mode.
			edtavTbcountry_Visible = 0;
			AssignProp("", false, edtavTbcountry_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry_Visible), 5, 0), true);
			edtavMontoitemi_Enabled = 0;
			AssignProp("", false, edtavMontoitemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMontoitemi_Enabled), 5, 0), true);
			edtavCantidad_Visible = 0;
			AssignProp("", false, edtavCantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCantidad_Visible), 5, 0), true);
			// The read-only branch runs when the profile is 4 or 3, or the mode is "DSP". For
			// example, profile 2 in mode "UPD" takes the else branch, while profile 3 in any mode
			// takes this one.
			if ( ! ( ( AV80usrPerfil != 4 ) && ( AV80usrPerfil != 3 ) && ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) ) )
			{
				edtavFchemis_Enabled = 0;
				AssignProp("", false, edtavFchemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFchemis_Enabled), 5, 0), true);
				// Price, amount and name are disabled with no matching AssignProp call, unlike the
				// header fields around them.
				edtavPrcitem_Enabled = 0;
				edtavMontoitem_Enabled = 0;
				edtavMntneto_Enabled = 0;
				AssignProp("", false, edtavMntneto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMntneto_Enabled), 5, 0), true);
				edtavMnttotal_Enabled = 0;
				AssignProp("", false, edtavMnttotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMnttotal_Enabled), 5, 0), true);
				edtavIva_Enabled = 0;
				AssignProp("", false, edtavIva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavIva_Enabled), 5, 0), true);
				edtavNmbitem_Enabled = 0;
				edtavPrcitemi_Enabled = 0;
				AssignProp("", false, edtavPrcitemi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPrcitemi_Enabled), 5, 0), true);
				tblTblrefin_Visible = 0;
				AssignProp("", false, tblTblrefin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblrefin_Visible), 5, 0), true);
				// When AV21donde is 2, the detail table is also hidden and the item description
				// and delete image are switched off.
				if ( AV21donde == 2 )
				{
					tblTbldetalle_Visible = 0;
					AssignProp("", false, tblTbldetalle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldetalle_Visible), 5, 0), true);
					edtavDscitem_Enabled = 0;
					edtavImgdelete_Visible = 0;
				}
				// The dispatch-type and transfer-type combos are locked in every read-only case,
				// not only in display mode.
				cmbavTipodespacho.Enabled = 0;
				AssignProp("", false, cmbavTipodespacho_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTipodespacho.Enabled), 5, 0), true);
				cmbavIndtraslado.Enabled = 0;
				AssignProp("", false, cmbavIndtraslado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavIndtraslado.Enabled), 5, 0), true);
				// Display mode goes further: it hides both Enter controls, the detail table and
				// the delete and reference images, so the page offers no way to save.
				if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
				{
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
					tblTbldetalle_Visible = 0;
					AssignProp("", false, tblTbldetalle_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldetalle_Visible), 5, 0), true);
					edtavImgdelete_Visible = 0;
					edtavImgref_Visible = 0;
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
				}
				// From here on, the agent, receiver, transport, driver, dates and destination
				// fields are all disabled, so none of the values S122 writes back can be changed
				// on the page.
				edtavCodigoagente_Enabled = 0;
				AssignProp("", false, edtavCodigoagente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCodigoagente_Enabled), 5, 0), true);
				edtavCiudadrecep_Enabled = 0;
				AssignProp("", false, edtavCiudadrecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCiudadrecep_Enabled), 5, 0), true);
				edtavCmnarecep_Enabled = 0;
				AssignProp("", false, edtavCmnarecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCmnarecep_Enabled), 5, 0), true);
				edtavCorreorecep_Enabled = 0;
				AssignProp("", false, edtavCorreorecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCorreorecep_Enabled), 5, 0), true);
				edtavDirrecep_Enabled = 0;
				AssignProp("", false, edtavDirrecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDirrecep_Enabled), 5, 0), true);
				edtavGirorecep_Enabled = 0;
				AssignProp("", false, edtavGirorecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGirorecep_Enabled), 5, 0), true);
				edtavRutrecep_Enabled = 0;
				AssignProp("", false, edtavRutrecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRutrecep_Enabled), 5, 0), true);
				edtavRznsocrecep_Enabled = 0;
				AssignProp("", false, edtavRznsocrecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRznsocrecep_Enabled), 5, 0), true);
				edtavVendedor_Enabled = 0;
				AssignProp("", false, edtavVendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavVendedor_Enabled), 5, 0), true);
				edtavContacto_Enabled = 0;
				AssignProp("", false, edtavContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavContacto_Enabled), 5, 0), true);
				edtavPatente_Enabled = 0;
				AssignProp("", false, edtavPatente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPatente_Enabled), 5, 0), true);
				edtavPatentecarro_Enabled = 0;
				AssignProp("", false, edtavPatentecarro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPatentecarro_Enabled), 5, 0), true);
				edtavRuttrans_Enabled = 0;
				AssignProp("", false, edtavRuttrans_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRuttrans_Enabled), 5, 0), true);
				edtavRutchofer_Enabled = 0;
				AssignProp("", false, edtavRutchofer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRutchofer_Enabled), 5, 0), true);
				edtavNombrechofer_Enabled = 0;
				AssignProp("", false, edtavNombrechofer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNombrechofer_Enabled), 5, 0), true);
				edtavFchllegada_Enabled = 0;
				AssignProp("", false, edtavFchllegada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFchllegada_Enabled), 5, 0), true);
				edtavFchsalida_Enabled = 0;
				AssignProp("", false, edtavFchsalida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFchsalida_Enabled), 5, 0), true);
				edtavHrasalida_Enabled = 0;
				AssignProp("", false, edtavHrasalida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHrasalida_Enabled), 5, 0), true);
				edtavAgentelocalid_Enabled = 0;
				AssignProp("", false, edtavAgentelocalid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAgentelocalid_Enabled), 5, 0), true);
				edtavDirdest_Enabled = 0;
				AssignProp("", false, edtavDirdest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDirdest_Enabled), 5, 0), true);
				edtavCmnadest_Enabled = 0;
				AssignProp("", false, edtavCmnadest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCmnadest_Enabled), 5, 0), true);
				edtavCiudaddest_Enabled = 0;
				AssignProp("", false, edtavCiudaddest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCiudaddest_Enabled), 5, 0), true);
			}
			else
			{
				// In the editable case the only change made is the confirmation table's height,
				// set to 150 and sent as a field up to 9 wide.
				tblTblconfirmar_Height = 150;
				AssignProp("", false, tblTblconfirmar_Internalname, "Height", StringUtil.LTrimStr( (decimal)(tblTblconfirmar_Height), 9, 0), true);
			}
		}

		/// <summary>
		/// 'CARGARSDT' copies each header field of AV67sdtDTE into its page variable and pushes it
		/// to the client with AssignAttri. Dates are formatted as "99/99/9999" and numbers are
		/// left-trimmed to fixed widths. It reads more fields than S122 writes back: the issuer,
		/// origin, internal folio, amount in words, exempt amount, rate, SII state, dealer user,
		/// totals and chassis guide are only shown.
		/// </summary>
		protected void S112( )
		{
			/* 'CARGARSDT' Routine */
			returnInSub = false;
			AV24FchEmis = AV67sdtDTE.gxTpr_Fchemis;
			AssignAttri("", false, "AV24FchEmis", context.localUtil.Format(AV24FchEmis, "99/99/9999"));
			AV73TipoDespacho = AV67sdtDTE.gxTpr_Tipodespacho;
			// The dispatch, transfer, service and payment codes are each formatted to width 1, as
			// single-digit codes.
			AssignAttri("", false, "AV73TipoDespacho", StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0));
			AV39IndTraslado = AV67sdtDTE.gxTpr_Indtraslado;
			AssignAttri("", false, "AV39IndTraslado", StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0));
			AV38IndServicio = AV67sdtDTE.gxTpr_Indservicio;
			AssignAttri("", false, "AV38IndServicio", StringUtil.Str( (decimal)(AV38IndServicio), 1, 0));
			AV28FmaPago = AV67sdtDTE.gxTpr_Fmapago;
			AssignAttri("", false, "AV28FmaPago", StringUtil.Str( (decimal)(AV28FmaPago), 1, 0));
			AV60RutEmisor = AV67sdtDTE.gxTpr_Rutemisor;
			AssignAttri("", false, "AV60RutEmisor", AV60RutEmisor);
			AV65RznSocEmis = AV67sdtDTE.gxTpr_Rznsocemis;
			AssignAttri("", false, "AV65RznSocEmis", AV65RznSocEmis);
			AV32GiroEmis = AV67sdtDTE.gxTpr_Giroemis;
			AssignAttri("", false, "AV32GiroEmis", AV32GiroEmis);
			AV6ActEco = AV67sdtDTE.gxTpr_Acteco;
			AssignAttri("", false, "AV6ActEco", StringUtil.LTrimStr( (decimal)(AV6ActEco), 6, 0));
			AV19DirOrigen = AV67sdtDTE.gxTpr_Dirorigen;
			AssignAttri("", false, "AV19DirOrigen", AV19DirOrigen);
			AV11CmnaOrigen = AV67sdtDTE.gxTpr_Cmnaorigen;
			AssignAttri("", false, "AV11CmnaOrigen", AV11CmnaOrigen);
			AV8CiudadOrigen = AV67sdtDTE.gxTpr_Ciudadorigen;
			AssignAttri("", false, "AV8CiudadOrigen", AV8CiudadOrigen);
			AV30FolioInterno = AV67sdtDTE.gxTpr_Foliointerno;
			AssignAttri("", false, "AV30FolioInterno", StringUtil.LTrimStr( (decimal)(AV30FolioInterno), 10, 0));
			AV46MontoEnLetras = AV67sdtDTE.gxTpr_Montoenletras;
			AssignAttri("", false, "AV46MontoEnLetras", AV46MontoEnLetras);
			AV81Vendedor = AV67sdtDTE.gxTpr_Vendedor;
			AssignAttri("", false, "AV81Vendedor", AV81Vendedor);
			AV61RutRecep = AV67sdtDTE.gxTpr_Rutrecep;
			AssignAttri("", false, "AV61RutRecep", AV61RutRecep);
			AV66RznSocRecep = AV67sdtDTE.gxTpr_Rznsocrecep;
			AssignAttri("", false, "AV66RznSocRecep", AV66RznSocRecep);
			AV33GiroRecep = AV67sdtDTE.gxTpr_Girorecep;
			AssignAttri("", false, "AV33GiroRecep", AV33GiroRecep);
			AV14Contacto = AV67sdtDTE.gxTpr_Contacto;
			AssignAttri("", false, "AV14Contacto", AV14Contacto);
			AV15CorreoRecep = AV67sdtDTE.gxTpr_Correorecep;
			AssignAttri("", false, "AV15CorreoRecep", AV15CorreoRecep);
			AV20DirRecep = AV67sdtDTE.gxTpr_Dirrecep;
			AssignAttri("", false, "AV20DirRecep", AV20DirRecep);
			AV12CmnaRecep = AV67sdtDTE.gxTpr_Cmnarecep;
			AssignAttri("", false, "AV12CmnaRecep", AV12CmnaRecep);
			AV9CiudadRecep = AV67sdtDTE.gxTpr_Ciudadrecep;
			AssignAttri("", false, "AV9CiudadRecep", AV9CiudadRecep);
			AV53Patente = AV67sdtDTE.gxTpr_Patente;
			AssignAttri("", false, "AV53Patente", AV53Patente);
			AV63RutTrans = AV67sdtDTE.gxTpr_Ruttrans;
			AssignAttri("", false, "AV63RutTrans", AV63RutTrans);
			AV59RutChofer = AV67sdtDTE.gxTpr_Rutchofer;
			AssignAttri("", false, "AV59RutChofer", AV59RutChofer);
			AV51NombreChofer = AV67sdtDTE.gxTpr_Nombrechofer;
			AssignAttri("", false, "AV51NombreChofer", AV51NombreChofer);
			// The net, IVA and total copied here are replaced by E181C2, which resets the net to 0
			// and sums it again from the items.
			AV44MntNeto = AV67sdtDTE.gxTpr_Mntneto;
			AssignAttri("", false, "AV44MntNeto", StringUtil.LTrimStr( (decimal)(AV44MntNeto), 18, 0));
			AV43MntExe = AV67sdtDTE.gxTpr_Mntexe;
			AssignAttri("", false, "AV43MntExe", StringUtil.LTrimStr( (decimal)(AV43MntExe), 18, 0));
			// E171C2 replaces this rate with 19 right after S112 returns.
			AV71TasaIVA = AV67sdtDTE.gxTpr_Tasaiva;
			AssignAttri("", false, "AV71TasaIVA", StringUtil.LTrimStr( (decimal)(AV71TasaIVA), 5, 0));
			AV40IVA = AV67sdtDTE.gxTpr_Iva;
			AssignAttri("", false, "AV40IVA", StringUtil.LTrimStr( (decimal)(AV40IVA), 18, 0));
			AV45MntTotal = AV67sdtDTE.gxTpr_Mnttotal;
			AssignAttri("", false, "AV45MntTotal", StringUtil.LTrimStr( (decimal)(AV45MntTotal), 18, 0));
			AV68SiiEstado = AV67sdtDTE.gxTpr_Siiestado;
			AssignAttri("", false, "AV68SiiEstado", AV68SiiEstado);
			AV69SiiUsrCross = AV67sdtDTE.gxTpr_Siiusrcross;
			AssignAttri("", false, "AV69SiiUsrCross", AV69SiiUsrCross);
			AV70SiiUsrDealer = AV67sdtDTE.gxTpr_Siiusrdealer;
			AssignAttri("", false, "AV70SiiUsrDealer", AV70SiiUsrDealer);
			AV75TotalDetalle = AV67sdtDTE.gxTpr_Totaldetalle;
			AssignAttri("", false, "AV75TotalDetalle", StringUtil.LTrimStr( (decimal)(AV75TotalDetalle), 18, 0));
			// The line count is shown as stored, but E181C2 resets it and counts the items again.
			AV76TotalLineas = AV67sdtDTE.gxTpr_Totallineas;
			AssignAttri("", false, "AV76TotalLineas", StringUtil.LTrimStr( (decimal)(AV76TotalLineas), 4, 0));
			AV18DirDest = AV67sdtDTE.gxTpr_Dirdest;
			AssignAttri("", false, "AV18DirDest", AV18DirDest);
			AV10CmnaDest = AV67sdtDTE.gxTpr_Cmnadest;
			AssignAttri("", false, "AV10CmnaDest", AV10CmnaDest);
			AV7CiudadDest = AV67sdtDTE.gxTpr_Ciudaddest;
			AssignAttri("", false, "AV7CiudadDest", AV7CiudadDest);
			AV34GuiaChasis = AV67sdtDTE.gxTpr_Guiachasis;
			AssignAttri("", false, "AV34GuiaChasis", AV34GuiaChasis);
			AV83CODIGOAGENTE = AV67sdtDTE.gxTpr_Agentecodigo;
			AssignAttri("", false, "AV83CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV83CODIGOAGENTE), 9, 0));
			AV82AgenteLocalId = AV67sdtDTE.gxTpr_Agentelocal;
			AssignAttri("", false, "AV82AgenteLocalId", AV82AgenteLocalId);
			AV100PatenteCarro = AV67sdtDTE.gxTpr_Patentecarro;
			AssignAttri("", false, "AV100PatenteCarro", AV100PatenteCarro);
			AV98FchSalida = AV67sdtDTE.gxTpr_Fchsalida;
			AssignAttri("", false, "AV98FchSalida", context.localUtil.Format(AV98FchSalida, "99/99/9999"));
			AV99HraSalida = AV67sdtDTE.gxTpr_Hrasalida;
			AssignAttri("", false, "AV99HraSalida", AV99HraSalida);
			AV97FchLlegada = AV67sdtDTE.gxTpr_Fchllegada;
			AssignAttri("", false, "AV97FchLlegada", context.localUtil.Format(AV97FchLlegada, "99/99/9999"));
		}

		/// <summary>
		/// 'GRABARSDT' puts the page's header values back in the document before it is saved (the
		/// reverse of 'CARGARSDT'): the issue date, the dispatch and transfer types, the receiver,
		/// the transport, the destination and the amounts as the Load routine worked them out.
		/// </summary>
		protected void S122( )
		{
			/* 'GRABARSDT' Routine */
			returnInSub = false;
			// Writes into the same instance dpdte filled, so any field not listed below keeps the
			// value it was loaded with.
			AV67sdtDTE.gxTpr_Fchemis = AV24FchEmis;
			AV67sdtDTE.gxTpr_Tipodespacho = AV73TipoDespacho;
			AV67sdtDTE.gxTpr_Indtraslado = AV39IndTraslado;
			AV67sdtDTE.gxTpr_Indservicio = AV38IndServicio;
			AV67sdtDTE.gxTpr_Fmapago = AV28FmaPago;
			AV67sdtDTE.gxTpr_Vendedor = AV81Vendedor;
			AV67sdtDTE.gxTpr_Rutrecep = AV61RutRecep;
			AV67sdtDTE.gxTpr_Rznsocrecep = AV66RznSocRecep;
			AV67sdtDTE.gxTpr_Girorecep = AV33GiroRecep;
			AV67sdtDTE.gxTpr_Contacto = AV14Contacto;
			AV67sdtDTE.gxTpr_Correorecep = AV15CorreoRecep;
			AV67sdtDTE.gxTpr_Dirrecep = AV20DirRecep;
			AV67sdtDTE.gxTpr_Cmnarecep = AV12CmnaRecep;
			AV67sdtDTE.gxTpr_Ciudadrecep = AV9CiudadRecep;
			AV67sdtDTE.gxTpr_Patente = AV53Patente;
			AV67sdtDTE.gxTpr_Ruttrans = AV63RutTrans;
			AV67sdtDTE.gxTpr_Rutchofer = AV59RutChofer;
			AV67sdtDTE.gxTpr_Nombrechofer = AV51NombreChofer;
			// If E181C2 has run, the net is the sum of the item amounts, and IVA and total follow
			// from it at the current rate.
			AV67sdtDTE.gxTpr_Mntneto = AV44MntNeto;
			AV67sdtDTE.gxTpr_Iva = AV40IVA;
			AV67sdtDTE.gxTpr_Mnttotal = AV45MntTotal;
			// Only the cross user is written back here; the dealer user and the SII state are not.
			AV67sdtDTE.gxTpr_Siiusrcross = AV69SiiUsrCross;
			AV67sdtDTE.gxTpr_Dirdest = AV18DirDest;
			AV67sdtDTE.gxTpr_Cmnadest = AV10CmnaDest;
			AV67sdtDTE.gxTpr_Ciudaddest = AV7CiudadDest;
			AV67sdtDTE.gxTpr_Agentecodigo = AV83CODIGOAGENTE;
			AV67sdtDTE.gxTpr_Agentelocal = AV82AgenteLocalId;
			AV67sdtDTE.gxTpr_Patentecarro = AV100PatenteCarro;
			AV67sdtDTE.gxTpr_Fchsalida = AV98FchSalida;
			AV67sdtDTE.gxTpr_Hrasalida = AV99HraSalida;
			AV67sdtDTE.gxTpr_Fchllegada = AV97FchLlegada;
		}

		/// <summary>
		/// Load routine of the item grid. It resets the line count, net and quantity, then visits
		/// the items from index 1 up to Count, sending one row each. IVA and total are recomputed
		/// after every item, so after the last row they match the whole list. With no items, the
		/// net is 0 but IVA and total keep whatever values they had before.
		/// </summary>
		private void E181C2( )
		{
			/* Load Routine */
			returnInSub = false;
			// The same theme image is used for the delete column here and for the reference column
			// in E201C3. The _GXI variable holds its path turned into a URL.
			AV35ImgDelete = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
			AV106Imgdelete_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
			AV76TotalLineas = 0;
			AssignAttri("", false, "AV76TotalLineas", StringUtil.LTrimStr( (decimal)(AV76TotalLineas), 4, 0));
			AV44MntNeto = 0;
			AssignAttri("", false, "AV44MntNeto", StringUtil.LTrimStr( (decimal)(AV44MntNeto), 18, 0));
			AV88cantidad = 0;
			AssignAttri("", false, "AV88cantidad", StringUtil.LTrimStr( (decimal)(AV88cantidad), 4, 0));
			// This fresh instance is replaced by the first item inside the loop, so it only
			// matters when the list is empty.
			AV84ItemItem = new SdtsdtDTE_ItemItem(context);
			AV107GXV1 = 1;
			// The collection is indexed from 1, so the loop runs while the index is at most Count.
			while ( AV107GXV1 <= AV67sdtDTE.gxTpr_Item.Count )
			{
				AV84ItemItem = ((SdtsdtDTE_ItemItem)AV67sdtDTE.gxTpr_Item.Item(AV107GXV1));
				AV94NmbOrden = AV84ItemItem.gxTpr_Nmborden;
				AV50NmbItem = AV84ItemItem.gxTpr_Nmbitem;
				AV22DscItem = AV84ItemItem.gxTpr_Dscitem;
				AV96DscItemAdic = AV84ItemItem.gxTpr_Dscitemadic;
				AV56QtyItem = AV84ItemItem.gxTpr_Qtyitem;
				// Quantity adds up across all items and is shown as a field up to 4 wide.
				AV88cantidad = (short)(AV88cantidad+AV56QtyItem);
				AssignAttri("", false, "AV88cantidad", StringUtil.LTrimStr( (decimal)(AV88cantidad), 4, 0));
				AV78UnmdItem = AV84ItemItem.gxTpr_Unmditem;
				AV54PrcItem = AV84ItemItem.gxTpr_Prcitem;
				AV47MontoItem = AV84ItemItem.gxTpr_Montoitem;
				AV76TotalLineas = (short)(AV76TotalLineas+1);
				AssignAttri("", false, "AV76TotalLineas", StringUtil.LTrimStr( (decimal)(AV76TotalLineas), 4, 0));
				// The net sums each item's stored amount; it is not computed here as price times
				// quantity.
				AV44MntNeto += AV84ItemItem.gxTpr_Montoitem;
				AssignAttri("", false, "AV44MntNeto", StringUtil.LTrimStr( (decimal)(AV44MntNeto), 18, 0));
				// IVA is net times rate over 100, rounded to whole units. For example, a net of
				// 1005 at 19 gives 190.95, which becomes 191. Net 1000 plus IVA 190 then gives a
				// total of 1190.
				AV40IVA = (long)(NumberUtil.Round(NumberUtil.Div((decimal)(AV44MntNeto*AV71TasaIVA),(decimal)(100)),0));
				AssignAttri("", false, "AV40IVA", StringUtil.LTrimStr( (decimal)(AV40IVA), 18, 0));
				AV45MntTotal = (long)(AV44MntNeto+AV40IVA);
				AssignAttri("", false, "AV45MntTotal", StringUtil.LTrimStr( (decimal)(AV45MntTotal), 18, 0));
				// wbStart is stamped with the grid's number unless it is -1, which this code never
				// changes.
				if ( wbStart != -1 )
				{
					wbStart = 295;
				}
				/* Send data. */
				sendrow_2952( ) ;
				// Runs after the row itself has been sent for the same item.
				sendsecurityrow_2952( ) ;
				// The index advances by one each pass; nothing is skipped or removed while
				// looping.
				AV107GXV1 = (int)(AV107GXV1+1);
			}
		}

		/// <summary>
		/// Load routine of the reference grid: one row a reference of the document, on the grid's
		/// page (one reference a page); the references before the page are counted, and one after
		/// it tells that there is a next page.
		/// </summary>
		private void E201C3( )
		{
			/* Load Routine */
			returnInSub = false;
			// Both images are worked out once per load, before the loop.
			AV36ImgRef = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
			AV108Imgref_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
			// End-of-file starts at 1 (no next page). It only drops to 0 if a reference lies past
			// the current page.
			GRIDDTESII_REFERENCIA_nEOF = 1;
			// The record count is the full number of references, not only those shown on this
			// page.
			subGriddtesii_referencia_Recordcount = AV67sdtDTE.gxTpr_Referencia.Count;
			AV109GXV2 = 1;
			// The same 1-based walk as the item grid. GRIDDTESII_REFERENCIA_nCurrentRecord is not
			// reset here, so it carries on from the value it held on entry.
			while ( AV109GXV2 <= AV67sdtDTE.gxTpr_Referencia.Count )
			{
				AV85ItemReferencia = ((SdtsdtDTE_ReferenciaItem)AV67sdtDTE.gxTpr_Referencia.Item(AV109GXV2));
				AV42LineaRef = AV85ItemReferencia.gxTpr_Linearef;
				AV77TpoDocRef = AV85ItemReferencia.gxTpr_Tpodocref;
				AV31FolioRef = AV85ItemReferencia.gxTpr_Folioref;
				AV25FchRef = AV85ItemReferencia.gxTpr_Fchref;
				AV13CodRef = AV85ItemReferencia.gxTpr_Codref;
				AV58RazonRef = AV85ItemReferencia.gxTpr_Razonref;
				if ( wbStart != -1 )
				{
					wbStart = 404;
				}
				// A row is sent only when the running position falls in the window from
				// nFirstRecordOnPage up to, but not including, that number plus the records per
				// page. For example, with first 2, a page size of 2 and five references counted
				// from 0, positions 2 and 3 are sent, 0 and 1 are skipped, and 4 marks a next
				// page.
				if ( ( GRIDDTESII_REFERENCIA_nCurrentRecord >= GRIDDTESII_REFERENCIA_nFirstRecordOnPage ) && ( GRIDDTESII_REFERENCIA_nCurrentRecord < GRIDDTESII_REFERENCIA_nFirstRecordOnPage+subGriddtesii_referencia_fnc_Recordsperpage( ) ) )
				{
					/* Send data. */
					sendrow_4043( ) ;
				}
				else if ( GRIDDTESII_REFERENCIA_nCurrentRecord >= GRIDDTESII_REFERENCIA_nFirstRecordOnPage+subGriddtesii_referencia_fnc_Recordsperpage( ) )
				{
					// Any reference beyond the page's end clears end-of-file, which tells the grid
					// that a next page exists.
					GRIDDTESII_REFERENCIA_nEOF = 0;
				}
				// The position advances for every reference, whether it was sent or not, so it
				// counts through the whole list.
				GRIDDTESII_REFERENCIA_nCurrentRecord = (long)(GRIDDTESII_REFERENCIA_nCurrentRecord+1);
				AV109GXV2 = (int)(AV109GXV2+1);
			}
		}

		/// <summary>
		/// Enter event. It runs E111C2, and the returnInSub check after it lets a routine started
		/// there end the event early.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E111C2 ();
			if (returnInSub) return;
		}

	}

}
