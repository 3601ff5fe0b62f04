/*
 * Part of the dtecompras web form that prepares the state of one document record before it is
 * shown or saved. ZM1K5 copies the current attribute values (the A fields) into matching Z fields,
 * taking them from the stored row or from the screen depending on the code it gets and on the
 * mode. standaloneNotModal applies settings that do not depend on the mode: it locks the computed
 * and issuer fields, builds the account prompt link and sets the country. standaloneModal applies
 * mode-dependent settings: it locks fields, fills in insert defaults, and on insert loads the
 * creditor client's data and the detail totals to derive the net amount and the IVA. Changes reach
 * the page only through AssignProp and AssignAttri, so every value the client must see is paired
 * with one of those calls.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the Z snapshot fields, choosing the source by GX_JID. With 72 or 0, the values
		/// come from the T001K5 cursor buffers, or from the A fields on insert. With -72, the full
		/// set comes from the A fields, including the identifying and joined values. Any other code
		/// leaves the Z fields as they are.
		/// </summary>
		protected void ZM1K5( short GX_JID )
		{
			if ( ( GX_JID == 72 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode, the values come from the first row of the T001K5 buffers.
				// Those buffers must already hold the row read for this record, because this code
				// does not read it itself.
				if ( ! IsIns( )  )
				{
					Z18IndTraslado = T001K5_A18IndTraslado[0];
					Z43MntNeto = T001K5_A43MntNeto[0];
					Z46IVA = T001K5_A46IVA[0];
					Z811RetMonto = T001K5_A811RetMonto[0];
					Z47MntTotal = T001K5_A47MntTotal[0];
					Z38CiudadRecep = T001K5_A38CiudadRecep[0];
					Z37CmnaRecep = T001K5_A37CmnaRecep[0];
					Z36DirRecep = T001K5_A36DirRecep[0];
					Z33GiroRecep = T001K5_A33GiroRecep[0];
					Z32RznSocRecep = T001K5_A32RznSocRecep[0];
					Z31RutRecep = T001K5_A31RutRecep[0];
					Z34Contacto = T001K5_A34Contacto[0];
					Z16FchEmis = T001K5_A16FchEmis[0];
					Z17TipoDespacho = T001K5_A17TipoDespacho[0];
					Z19IndServicio = T001K5_A19IndServicio[0];
					Z20FmaPago = T001K5_A20FmaPago[0];
					Z21RutEmisor = T001K5_A21RutEmisor[0];
					Z22RznSocEmis = T001K5_A22RznSocEmis[0];
					Z23GiroEmis = T001K5_A23GiroEmis[0];
					Z24ActEco = T001K5_A24ActEco[0];
					Z25DirOrigen = T001K5_A25DirOrigen[0];
					Z26CmnaOrigen = T001K5_A26CmnaOrigen[0];
					Z27CiudadOrigen = T001K5_A27CiudadOrigen[0];
					Z28FolioInterno = T001K5_A28FolioInterno[0];
					Z29MontoEnLetras = T001K5_A29MontoEnLetras[0];
					Z30Vendedor = T001K5_A30Vendedor[0];
					Z35CorreoRecep = T001K5_A35CorreoRecep[0];
					Z39Patente = T001K5_A39Patente[0];
					Z40RutTrans = T001K5_A40RutTrans[0];
					Z41RutChofer = T001K5_A41RutChofer[0];
					Z42NombreChofer = T001K5_A42NombreChofer[0];
					Z44MntExe = T001K5_A44MntExe[0];
					Z45TasaIVA = T001K5_A45TasaIVA[0];
					Z810RetPorc = T001K5_A810RetPorc[0];
					Z67SiiEstado = T001K5_A67SiiEstado[0];
					Z69SiiUsrDealer = T001K5_A69SiiUsrDealer[0];
					Z339FechaEmision = T001K5_A339FechaEmision[0];
					Z463DirDest = T001K5_A463DirDest[0];
					Z464CmnaDest = T001K5_A464CmnaDest[0];
					Z465CiudadDest = T001K5_A465CiudadDest[0];
					Z466GuiaChasis = T001K5_A466GuiaChasis[0];
					Z505FolioGDMasivo = T001K5_A505FolioGDMasivo[0];
					Z610SiiCodeSignature = T001K5_A610SiiCodeSignature[0];
					Z68SiiUsrCross = T001K5_A68SiiUsrCross[0];
					Z698ClienteAcreedor = T001K5_A698ClienteAcreedor[0];
					Z776CuentaCodigo = T001K5_A776CuentaCodigo[0];
					Z779CuentaCecos = T001K5_A779CuentaCecos[0];
				}
				else
				{
					// On insert there is no stored row yet, so the snapshot is taken from what the
					// form currently holds.
					Z18IndTraslado = A18IndTraslado;
					Z43MntNeto = A43MntNeto;
					Z46IVA = A46IVA;
					Z811RetMonto = A811RetMonto;
					Z47MntTotal = A47MntTotal;
					Z38CiudadRecep = A38CiudadRecep;
					Z37CmnaRecep = A37CmnaRecep;
					Z36DirRecep = A36DirRecep;
					Z33GiroRecep = A33GiroRecep;
					Z32RznSocRecep = A32RznSocRecep;
					Z31RutRecep = A31RutRecep;
					Z34Contacto = A34Contacto;
					Z16FchEmis = A16FchEmis;
					Z17TipoDespacho = A17TipoDespacho;
					Z19IndServicio = A19IndServicio;
					Z20FmaPago = A20FmaPago;
					Z21RutEmisor = A21RutEmisor;
					Z22RznSocEmis = A22RznSocEmis;
					Z23GiroEmis = A23GiroEmis;
					Z24ActEco = A24ActEco;
					Z25DirOrigen = A25DirOrigen;
					Z26CmnaOrigen = A26CmnaOrigen;
					Z27CiudadOrigen = A27CiudadOrigen;
					Z28FolioInterno = A28FolioInterno;
					Z29MontoEnLetras = A29MontoEnLetras;
					Z30Vendedor = A30Vendedor;
					Z35CorreoRecep = A35CorreoRecep;
					Z39Patente = A39Patente;
					Z40RutTrans = A40RutTrans;
					Z41RutChofer = A41RutChofer;
					Z42NombreChofer = A42NombreChofer;
					Z44MntExe = A44MntExe;
					Z45TasaIVA = A45TasaIVA;
					Z810RetPorc = A810RetPorc;
					Z67SiiEstado = A67SiiEstado;
					Z69SiiUsrDealer = A69SiiUsrDealer;
					Z339FechaEmision = A339FechaEmision;
					Z463DirDest = A463DirDest;
					Z464CmnaDest = A464CmnaDest;
					Z465CiudadDest = A465CiudadDest;
					Z466GuiaChasis = A466GuiaChasis;
					Z505FolioGDMasivo = A505FolioGDMasivo;
					Z610SiiCodeSignature = A610SiiCodeSignature;
					Z68SiiUsrCross = A68SiiUsrCross;
					Z698ClienteAcreedor = A698ClienteAcreedor;
					Z776CuentaCodigo = A776CuentaCodigo;
					Z779CuentaCecos = A779CuentaCecos;
				}
			}
			// This list is wider than the one above. It also carries TipoDTE, Folio and tbCountry,
			// the detail totals, the client columns, CuentaNombre and tbFabrikat, so after a -72
			// call every one of those Z fields matches its A field.
			if ( ( GX_JID == -72 ) )
			{
				Z14TipoDTE = A14TipoDTE;
				Z15Folio = A15Folio;
				Z18IndTraslado = A18IndTraslado;
				Z43MntNeto = A43MntNeto;
				Z46IVA = A46IVA;
				Z811RetMonto = A811RetMonto;
				Z47MntTotal = A47MntTotal;
				Z38CiudadRecep = A38CiudadRecep;
				Z37CmnaRecep = A37CmnaRecep;
				Z36DirRecep = A36DirRecep;
				Z33GiroRecep = A33GiroRecep;
				Z32RznSocRecep = A32RznSocRecep;
				Z31RutRecep = A31RutRecep;
				Z34Contacto = A34Contacto;
				Z16FchEmis = A16FchEmis;
				Z17TipoDespacho = A17TipoDespacho;
				Z19IndServicio = A19IndServicio;
				Z20FmaPago = A20FmaPago;
				Z21RutEmisor = A21RutEmisor;
				Z22RznSocEmis = A22RznSocEmis;
				Z23GiroEmis = A23GiroEmis;
				Z24ActEco = A24ActEco;
				Z25DirOrigen = A25DirOrigen;
				Z26CmnaOrigen = A26CmnaOrigen;
				Z27CiudadOrigen = A27CiudadOrigen;
				Z28FolioInterno = A28FolioInterno;
				Z29MontoEnLetras = A29MontoEnLetras;
				Z30Vendedor = A30Vendedor;
				Z35CorreoRecep = A35CorreoRecep;
				Z39Patente = A39Patente;
				Z40RutTrans = A40RutTrans;
				Z41RutChofer = A41RutChofer;
				Z42NombreChofer = A42NombreChofer;
				Z44MntExe = A44MntExe;
				Z45TasaIVA = A45TasaIVA;
				Z810RetPorc = A810RetPorc;
				Z67SiiEstado = A67SiiEstado;
				Z69SiiUsrDealer = A69SiiUsrDealer;
				Z339FechaEmision = A339FechaEmision;
				Z463DirDest = A463DirDest;
				Z464CmnaDest = A464CmnaDest;
				Z465CiudadDest = A465CiudadDest;
				Z466GuiaChasis = A466GuiaChasis;
				Z505FolioGDMasivo = A505FolioGDMasivo;
				Z610SiiCodeSignature = A610SiiCodeSignature;
				Z1tbCountry = A1tbCountry;
				Z68SiiUsrCross = A68SiiUsrCross;
				Z698ClienteAcreedor = A698ClienteAcreedor;
				Z776CuentaCodigo = A776CuentaCodigo;
				Z779CuentaCecos = A779CuentaCecos;
				Z139TotalDetalle = A139TotalDetalle;
				Z340TotalLineas = A340TotalLineas;
				Z814ClienteRut = A814ClienteRut;
				Z701ClienteNombre = A701ClienteNombre;
				Z815ClienteGiro = A815ClienteGiro;
				Z699ClienteDireccion = A699ClienteDireccion;
				Z818ClienteCmna = A818ClienteCmna;
				Z819ClienteCiudad = A819ClienteCiudad;
				Z744ClientePais = A744ClientePais;
				Z820ClienteTelefono = A820ClienteTelefono;
				Z778CuentaNombre = A778CuentaNombre;
				Z736tbFabrikat = A736tbFabrikat;
			}
		}

		/// <summary>
		/// Runs the settings that are the same in every mode. GXACLIENTEACREEDOR_html1K5 is called
		/// first, and Gx_BScreen is reset to 0, which standaloneModal checks before it applies any
		/// insert default.
		/// </summary>
		protected void standaloneNotModal( )
		{
			GXACLIENTEACREEDOR_html1K5( ) ;
			// Each field is turned off by setting its Enabled value to 0 and then sending that
			// value to the page with AssignProp. The in-memory value alone would not change what
			// the browser shows.
			edtRznSocEmis_Enabled = 0;
			AssignProp("", false, edtRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocEmis_Enabled), 5, 0), true);
			edtGiroEmis_Enabled = 0;
			AssignProp("", false, edtGiroEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroEmis_Enabled), 5, 0), true);
			edtDirOrigen_Enabled = 0;
			AssignProp("", false, edtDirOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirOrigen_Enabled), 5, 0), true);
			edtCmnaOrigen_Enabled = 0;
			AssignProp("", false, edtCmnaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaOrigen_Enabled), 5, 0), true);
			edtCiudadOrigen_Enabled = 0;
			AssignProp("", false, edtCiudadOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadOrigen_Enabled), 5, 0), true);
			edtRutEmisor_Enabled = 0;
			AssignProp("", false, edtRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutEmisor_Enabled), 5, 0), true);
			edtFolio_Enabled = 0;
			AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
			edtDirRecep_Enabled = 0;
			AssignProp("", false, edtDirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirRecep_Enabled), 5, 0), true);
			edtGiroRecep_Enabled = 0;
			AssignProp("", false, edtGiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroRecep_Enabled), 5, 0), true);
			edtCmnaRecep_Enabled = 0;
			AssignProp("", false, edtCmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaRecep_Enabled), 5, 0), true);
			edtCiudadRecep_Enabled = 0;
			AssignProp("", false, edtCiudadRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadRecep_Enabled), 5, 0), true);
			edtContacto_Enabled = 0;
			AssignProp("", false, edtContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtContacto_Enabled), 5, 0), true);
			edtMntNeto_Enabled = 0;
			AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtRetMonto_Enabled = 0;
			AssignProp("", false, edtRetMonto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRetMonto_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
			// Because Gx_BScreen is set to 0 here, the insert defaults in standaloneModal can
			// apply whenever that method runs after this one.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// In display mode the help image gets an empty link, so no prompt opens. In every
			// other mode it opens ayudacuenta.aspx, bound in and out to TBFABRIKAT, CUENTACODIGO,
			// CUENTACECOS and CUENTANOMBRE. The prompt can therefore overwrite all four fields at
			// once.
			imgImgayuda_Link = StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('ayudacuenta.aspx',[{Ctrl:gx.dom.el('TBFABRIKAT'), id:'TBFABRIKAT',IOType:'inout'},{Ctrl:gx.dom.el('CUENTACODIGO'), id:'CUENTACODIGO',IOType:'inout'},{Ctrl:gx.dom.el('CUENTACECOS'), id:'CUENTACECOS',IOType:'inout'},{Ctrl:gx.dom.el('CUENTANOMBRE'), id:'CUENTANOMBRE',IOType:'inout'}],null,'', false,false);";
			AssignProp("", false, imgImgayuda_Internalname, "Link", imgImgayuda_Link, true);
			edtRznSocEmis_Enabled = 0;
			AssignProp("", false, edtRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocEmis_Enabled), 5, 0), true);
			edtGiroEmis_Enabled = 0;
			AssignProp("", false, edtGiroEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroEmis_Enabled), 5, 0), true);
			edtDirOrigen_Enabled = 0;
			AssignProp("", false, edtDirOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirOrigen_Enabled), 5, 0), true);
			edtCmnaOrigen_Enabled = 0;
			AssignProp("", false, edtCmnaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaOrigen_Enabled), 5, 0), true);
			edtCiudadOrigen_Enabled = 0;
			AssignProp("", false, edtCiudadOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadOrigen_Enabled), 5, 0), true);
			edtRutEmisor_Enabled = 0;
			AssignProp("", false, edtRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutEmisor_Enabled), 5, 0), true);
			edtFolio_Enabled = 0;
			AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
			edtDirRecep_Enabled = 0;
			AssignProp("", false, edtDirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirRecep_Enabled), 5, 0), true);
			edtGiroRecep_Enabled = 0;
			AssignProp("", false, edtGiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroRecep_Enabled), 5, 0), true);
			edtCmnaRecep_Enabled = 0;
			AssignProp("", false, edtCmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaRecep_Enabled), 5, 0), true);
			edtCiudadRecep_Enabled = 0;
			AssignProp("", false, edtCiudadRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadRecep_Enabled), 5, 0), true);
			edtContacto_Enabled = 0;
			AssignProp("", false, edtContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtContacto_Enabled), 5, 0), true);
			edtMntNeto_Enabled = 0;
			AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtRetMonto_Enabled = 0;
			AssignProp("", false, edtRetMonto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRetMonto_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
			// The second delete button is turned off in every mode here, whatever the mode is.
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			// The country comes from AV18tbCountry. The T001K10 totals lookup in standaloneModal
			// uses A1tbCountry as its first parameter, so the lookup runs with whatever value is
			// in A1tbCountry at that moment.
			A1tbCountry = AV18tbCountry;
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
		}

		/// <summary>
		/// Applies the settings that depend on Gx_mode. Update and delete lock the document type
		/// and load TipoDTE and Folio from the AV variables. Insert fills in defaults and pulls in
		/// the client data and totals. Display turns off the confirm button.
		/// </summary>
		protected void standaloneModal( )
		{
			// The document type can only be chosen on insert or display. On update and delete it
			// is locked, and its value comes from AV8TipoDte further down.
			if ( IsUpd()||IsDlt() )
			{
				cmbTipoDTE.Enabled = 0;
				AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
			}
			else
			{
				cmbTipoDTE.Enabled = 1;
				AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
			}
			if ( IsUpd()||IsDlt() )
			{
				cmbTipoDTE.Enabled = 0;
				AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
			}
			// On insert and update, SiiUsrCross is stamped with AV21usrCod. Clearing
			// n68SiiUsrCross marks the value as present, so it is not saved as null.
			if ( IsUpd()||IsIns() )
			{
				A68SiiUsrCross = AV21usrCod;
				n68SiiUsrCross = false;
				AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
			}
			// The confirm button is off only in display mode, so the record cannot be submitted
			// while it is being viewed.
			if ( StringUtil.StrCmp(Gx_mode, "DSP")==0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			// On update and delete, the record's Folio and TipoDTE are taken from AV7Folio and
			// AV8TipoDte. Whatever those variables hold decides which document the form is working
			// on.
			if ( IsUpd()||IsDlt() )
			{
				A15Folio = AV7Folio;
				AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
			}
			if ( IsUpd()||IsDlt() )
			{
				A14TipoDTE = AV8TipoDte;
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
			}
			// These insert defaults apply only while the field is still 0 and Gx_BScreen is 0. A
			// nonzero value already entered is kept: SiiCodeSignature falls back to 4,
			// TipoDespacho to 2, and TasaIVA to 19.
			if ( ( IsIns( ) && (0==A610SiiCodeSignature) ) && ( Gx_BScreen == 0 ) )
			{
				A610SiiCodeSignature = 4;
				n610SiiCodeSignature = false;
				AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
			}
			if ( ( IsIns( ) && (0==A17TipoDespacho) ) && ( Gx_BScreen == 0 ) )
			{
				A17TipoDespacho = 2;
				n17TipoDespacho = false;
				AssignAttri("", false, "A17TipoDespacho", StringUtil.Str( (decimal)(A17TipoDespacho), 1, 0));
			}
			if ( ( IsIns( ) && (0==A45TasaIVA) ) && ( Gx_BScreen == 0 ) )
			{
				A45TasaIVA = 19;
				n45TasaIVA = false;
				AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
			}
			// On insert with Gx_BScreen at 0, the client row is read through cursor T001K7 using
			// ClienteAcreedor and its null flag. The client fields and their null flags are then
			// taken from the first row of the result buffers.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T001K7 */
				pr_default.execute(5, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
				A814ClienteRut = T001K7_A814ClienteRut[0];
				n814ClienteRut = T001K7_n814ClienteRut[0];
				A701ClienteNombre = T001K7_A701ClienteNombre[0];
				n701ClienteNombre = T001K7_n701ClienteNombre[0];
				A815ClienteGiro = T001K7_A815ClienteGiro[0];
				n815ClienteGiro = T001K7_n815ClienteGiro[0];
				A699ClienteDireccion = T001K7_A699ClienteDireccion[0];
				n699ClienteDireccion = T001K7_n699ClienteDireccion[0];
				A818ClienteCmna = T001K7_A818ClienteCmna[0];
				n818ClienteCmna = T001K7_n818ClienteCmna[0];
				A819ClienteCiudad = T001K7_A819ClienteCiudad[0];
				n819ClienteCiudad = T001K7_n819ClienteCiudad[0];
				A744ClientePais = T001K7_A744ClientePais[0];
				n744ClientePais = T001K7_n744ClientePais[0];
				A820ClienteTelefono = T001K7_A820ClienteTelefono[0];
				n820ClienteTelefono = T001K7_n820ClienteTelefono[0];
				pr_default.close(5);
				// The receiver fields are overwritten with the client's values, so anything typed
				// into them earlier is replaced. Note that Contacto receives the client's phone
				// number.
				A31RutRecep = A814ClienteRut;
				n31RutRecep = false;
				AssignAttri("", false, "A31RutRecep", A31RutRecep);
				A32RznSocRecep = A701ClienteNombre;
				n32RznSocRecep = false;
				AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
				A33GiroRecep = A815ClienteGiro;
				n33GiroRecep = false;
				AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
				A36DirRecep = A699ClienteDireccion;
				n36DirRecep = false;
				AssignAttri("", false, "A36DirRecep", A36DirRecep);
				A37CmnaRecep = A818ClienteCmna;
				n37CmnaRecep = false;
				AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
				A38CiudadRecep = A819ClienteCiudad;
				n38CiudadRecep = false;
				AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
				A34Contacto = A820ClienteTelefono;
				n34Contacto = false;
				AssignAttri("", false, "A34Contacto", A34Contacto);
				/* Using cursor T001K10 */
				pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				// A status of 101 is treated here as no detail row for the country, type and
				// folio. In that case TotalDetalle and TotalLineas are both set to 0 and sent to
				// the page.
				if ( (pr_default.getStatus(7) != 101) )
				{
					A139TotalDetalle = T001K10_A139TotalDetalle[0];
					A340TotalLineas = T001K10_A340TotalLineas[0];
				}
				else
				{
					A139TotalDetalle = 0;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
					A340TotalLineas = 0;
					AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
				}
				// The O fields keep the totals as they were loaded, so they record the starting
				// values for this record.
				O139TotalDetalle = A139TotalDetalle;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				O340TotalLineas = A340TotalLineas;
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
				pr_default.close(7);
				// The net amount is the detail total, and IVA is that amount times TasaIVA divided
				// by 100, rounded to a whole number. For example, a net of 1053 at 19 gives 20007
				// / 100 = 200.07, which rounds to 200. A net of 0 gives an IVA of 0.
				A43MntNeto = A139TotalDetalle;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				A46IVA = (long)(NumberUtil.Round( (decimal)(A43MntNeto*A45TasaIVA)/ (decimal)(100), 0));
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			}
		}
	}
}
