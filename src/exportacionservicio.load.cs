/*
 * Loads, defaults and validates one export document on a web form, identified by ExpDTETipo and
 * ExpDTEFolio. Load1F53 reads the stored row into the A-prefixed attribute fields and their
 * n-prefixed null flags, sends the displayed values to the client with AssignAttri, and then runs
 * OnLoadActions1F53. standaloneNotModal and standaloneModal set control states, dropdown contents
 * and mode-dependent defaults. CheckExtendedTable1F53 looks up every referenced row and checks the
 * required fields, collecting messages and setting AnyError. The gxLoad_35 to gxLoad_38 methods
 * answer single-key lookups from the client with a small bracketed array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class exportacionservicio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Prepares the screen for any mode: it refills dropdowns, locks read-only fields, sets the
		/// help prompt link and loads the stored total for the current key through cursor 9.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// Five of the six dropdowns are rebuilt here. The destination port list is left out
			// because it depends on the client's country and is rebuilt wherever A744ClientePais
			// changes.
			GXACLIENTEACREEDOR_html1F53( ) ;
			GXAEXPMARCA_html1F53( ) ;
			GXAMTCODIGO_html1F53( ) ;
			GXAMONEDACODIGO_html1F53( ) ;
			GXAEXPPUERTOORIGEN_html1F53( ) ;
			GXAFPCODIGO_html1F53( ) ;
			// These fields are display-only in every mode. The enabled flag is 0, and AssignProp
			// sends it to the client as a trimmed numeric string.
			edtExpRznSocEmis_Enabled = 0;
			AssignProp("", false, edtExpRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRznSocEmis_Enabled), 5, 0), true);
			edtExpRutEmisor_Enabled = 0;
			AssignProp("", false, edtExpRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRutEmisor_Enabled), 5, 0), true);
			edtExpDTEFolio_Enabled = 0;
			AssignProp("", false, edtExpDTEFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFolio_Enabled), 5, 0), true);
			edtExpTipoCambio_Enabled = 0;
			AssignProp("", false, edtExpTipoCambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTipoCambio_Enabled), 5, 0), true);
			// In display mode the link is empty, so the help image opens nothing. Otherwise it
			// opens the ayudacuenta.aspx prompt with four inout controls, which the prompt can
			// both read and fill.
			imgImgayuda_Link = StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('ayudacuenta.aspx',[{Ctrl:gx.dom.el('EXPMARCA'), id:'EXPMARCA',IOType:'inout'},{Ctrl:gx.dom.el('CUENTACODIGO'), id:'CUENTACODIGO',IOType:'inout'},{Ctrl:gx.dom.el('CUENTACECOS'), id:'CUENTACECOS',IOType:'inout'},{Ctrl:gx.dom.el('CUENTANOMBRE'), id:'CUENTANOMBRE',IOType:'inout'}],null,'', false,false);" ;
			AssignProp("", false, imgImgayuda_Internalname, "Link", imgImgayuda_Link, true);
			edtExpRznSocEmis_Enabled = 0;
			AssignProp("", false, edtExpRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRznSocEmis_Enabled), 5, 0), true);
			edtExpRutEmisor_Enabled = 0;
			AssignProp("", false, edtExpRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRutEmisor_Enabled), 5, 0), true);
			edtExpDTEFolio_Enabled = 0;
			AssignProp("", false, edtExpDTEFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFolio_Enabled), 5, 0), true);
			edtExpTipoCambio_Enabled = 0;
			AssignProp("", false, edtExpTipoCambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTipoCambio_Enabled), 5, 0), true);
			// The delete button is disabled here with no mode check.
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			/* Using cursor T001F12 */
			pr_default.execute(9, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
			// A status of 101 is treated as "no row", so the else branch falls back to a zero
			// total.
			if ( (pr_default.getStatus(9) != 101) )
			{
				// Index 0 holds the single fetched row's value, and the matching n-array holds its
				// null indicator.
				A724ExpTotal = T001F12_A724ExpTotal[0] ;
				n724ExpTotal = T001F12_n724ExpTotal[0] ;
				AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			}
			else
			{
				// With no stored row, the total starts at zero and is marked as not null.
				A724ExpTotal = 0 ;
				n724ExpTotal = false ;
				AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			}
			// O724ExpTotal keeps the total as loaded. n724ExpTotal is then cleared even if the
			// row's column was null, so the total is always handled as a value after this point.
			O724ExpTotal = A724ExpTotal;
			n724ExpTotal = false ;
			AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			// Cursor 9 is closed after both branches, so the next call can execute it again.
			pr_default.close(9);
		}

		/// <summary>
		/// Applies defaults that depend on Gx_mode. Updates force ExpDTEEstado to "DI", inserts and
		/// updates both stamp ExpUsuario from AV7ExpUsuario, and the enter button is only enabled
		/// outside display mode.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsUpd( ) )
			{
				A703ExpDTEEstado = "DI";
				n703ExpDTEEstado = false ;
				AssignAttri("", false, "A703ExpDTEEstado", A703ExpDTEEstado);
			}
			// The user field is overwritten on every insert or update, so a value typed or loaded
			// earlier does not survive validation.
			if ( IsUpd( ) || IsIns( ) )
			{
				A755ExpUsuario = AV7ExpUsuario;
				n755ExpUsuario = false ;
				AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			// The client lookup runs only on insert while Gx_BScreen is 0. CheckExtendedTable1F53
			// sets Gx_BScreen to 1 before calling this method, so validation does not repeat the
			// lookup here and performs its own with the same cursor 4.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T001F6 */
				pr_default.execute(4, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
				// The client's name, address and country are copied without a status check; the
				// country then drives the destination port list.
				A701ClienteNombre = T001F6_A701ClienteNombre[0] ;
				n701ClienteNombre = T001F6_n701ClienteNombre[0] ;
				A699ClienteDireccion = T001F6_A699ClienteDireccion[0] ;
				n699ClienteDireccion = T001F6_n699ClienteDireccion[0] ;
				AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
				A744ClientePais = T001F6_A744ClientePais[0] ;
				n744ClientePais = T001F6_n744ClientePais[0] ;
				pr_default.close(4);
				// The destination port dropdown is filtered by the client's country, so it has to
				// be rebuilt after A744ClientePais is read.
				GXAEXPPUERTODESTINO_html1F53( A744ClientePais) ;
			}
		}

		/// <summary>
		/// Reads the full export row for the current key through cursor 10. On a hit it sets
		/// RcdFound53 to 1 and copies every column and null flag into the attribute fields; on a
		/// miss both RcdFound53 and the attributes keep their previous values.
		/// </summary>
		protected void Load1F53( )
		{
			/* Using cursor T001F14 */
			pr_default.execute(10, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound53 = 1;
				A755ExpUsuario = T001F14_A755ExpUsuario[0] ;
				n755ExpUsuario = T001F14_n755ExpUsuario[0] ;
				A703ExpDTEEstado = T001F14_A703ExpDTEEstado[0] ;
				n703ExpDTEEstado = T001F14_n703ExpDTEEstado[0] ;
				// Only fields shown on the form are sent with AssignAttri. Values such as
				// ExpDTEForma, ClienteNombre, ClientePais, ExpVin and ExpTasaIVA stay on the
				// server.
				A745ExpDTEForma = T001F14_A745ExpDTEForma[0] ;
				n745ExpDTEForma = T001F14_n745ExpDTEForma[0] ;
				A752ExpRutEmisor = T001F14_A752ExpRutEmisor[0] ;
				n752ExpRutEmisor = T001F14_n752ExpRutEmisor[0] ;
				AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
				A753ExpRznSocEmis = T001F14_A753ExpRznSocEmis[0] ;
				n753ExpRznSocEmis = T001F14_n753ExpRznSocEmis[0] ;
				AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
				A701ClienteNombre = T001F14_A701ClienteNombre[0] ;
				n701ClienteNombre = T001F14_n701ClienteNombre[0] ;
				A699ClienteDireccion = T001F14_A699ClienteDireccion[0] ;
				n699ClienteDireccion = T001F14_n699ClienteDireccion[0] ;
				AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
				A744ClientePais = T001F14_A744ClientePais[0] ;
				n744ClientePais = T001F14_n744ClientePais[0] ;
				A787ExpTipoCambio = T001F14_A787ExpTipoCambio[0] ;
				n787ExpTipoCambio = T001F14_n787ExpTipoCambio[0] ;
				AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
				A704ExpDTEFecha = T001F14_A704ExpDTEFecha[0] ;
				n704ExpDTEFecha = T001F14_n704ExpDTEFecha[0] ;
				// Dates go through the context's localUtil with the "99/99/9999" picture, so the
				// client receives them in the session's date format.
				AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
				A707ExpFechaEmbarque = T001F14_A707ExpFechaEmbarque[0] ;
				n707ExpFechaEmbarque = T001F14_n707ExpFechaEmbarque[0] ;
				AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
				A715ExpNave = T001F14_A715ExpNave[0] ;
				n715ExpNave = T001F14_n715ExpNave[0] ;
				AssignAttri("", false, "A715ExpNave", A715ExpNave);
				A714ExpMarca = T001F14_A714ExpMarca[0] ;
				n714ExpMarca = T001F14_n714ExpMarca[0] ;
				AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
				A717ExpPesoNeto = T001F14_A717ExpPesoNeto[0] ;
				n717ExpPesoNeto = T001F14_n717ExpPesoNeto[0] ;
				// LTrimStr formats to length 8 with 2 decimals and drops the leading spaces. For
				// example, 1234.5 is sent as "1234.50".
				AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
				A716ExpPesoBruto = T001F14_A716ExpPesoBruto[0] ;
				n716ExpPesoBruto = T001F14_n716ExpPesoBruto[0] ;
				AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
				A719ExpPuertoOrigen = T001F14_A719ExpPuertoOrigen[0] ;
				n719ExpPuertoOrigen = T001F14_n719ExpPuertoOrigen[0] ;
				// Port codes are whole numbers: origin uses up to 4 digits and destination up to
				// 3.
				AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
				A718ExpPuertoDestino = T001F14_A718ExpPuertoDestino[0] ;
				n718ExpPuertoDestino = T001F14_n718ExpPuertoDestino[0] ;
				AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
				A725ExpVin = T001F14_A725ExpVin[0] ;
				n725ExpVin = T001F14_n725ExpVin[0] ;
				A754ExpTasaIVA = T001F14_A754ExpTasaIVA[0] ;
				n754ExpTasaIVA = T001F14_n754ExpTasaIVA[0] ;
				A778CuentaNombre = T001F14_A778CuentaNombre[0] ;
				n778CuentaNombre = T001F14_n778CuentaNombre[0] ;
				AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
				A698ClienteAcreedor = T001F14_A698ClienteAcreedor[0] ;
				n698ClienteAcreedor = T001F14_n698ClienteAcreedor[0] ;
				AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
				A729MTCodigo = T001F14_A729MTCodigo[0] ;
				n729MTCodigo = T001F14_n729MTCodigo[0] ;
				AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
				A403MonedaCodigo = T001F14_A403MonedaCodigo[0] ;
				n403MonedaCodigo = T001F14_n403MonedaCodigo[0] ;
				AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
				A212FPCodigo = T001F14_A212FPCodigo[0] ;
				n212FPCodigo = T001F14_n212FPCodigo[0] ;
				AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
				A776CuentaCodigo = T001F14_A776CuentaCodigo[0] ;
				n776CuentaCodigo = T001F14_n776CuentaCodigo[0] ;
				AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
				A779CuentaCecos = T001F14_A779CuentaCecos[0] ;
				n779CuentaCecos = T001F14_n779CuentaCecos[0] ;
				AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
				A724ExpTotal = T001F14_A724ExpTotal[0] ;
				n724ExpTotal = T001F14_n724ExpTotal[0] ;
				AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
				// The -34 argument is passed to ZM1F53 only after every attribute has been filled
				// from the row.
				ZM1F53( -34) ;
			}
			pr_default.close(10);
			// The load actions run whether or not a row was found, so the old total and the port
			// list always match the current attribute values.
			OnLoadActions1F53( ) ;
		}

		/// <summary>
		/// Records the current total as the old total, marks it non-null and rebuilds the
		/// destination port list for the client's country. These are the same final steps as
		/// standaloneNotModal, with the port list added.
		/// </summary>
		protected void OnLoadActions1F53( )
		{
			O724ExpTotal = A724ExpTotal;
			n724ExpTotal = false ;
			AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			GXAEXPPUERTODESTINO_html1F53( A744ClientePais) ;
		}

		/// <summary>
		/// Validates referenced rows and required fields. Each failure adds a message tied to a
		/// control, sets AnyError to 1 and moves focus. Checks do not stop at the first failure, so
		/// every message is collected and the last failing check decides where focus lands.
		/// </summary>
		protected void CheckExtendedTable1F53( )
		{
			nIsDirty_53 = 0;
			// Setting Gx_BScreen to 1 makes the standaloneModal call below skip its insert-time
			// client lookup, because the lookup is done here with an existence check.
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T001F6 */
			pr_default.execute(4, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
			// "Not found" is reported only for a non-empty key. An empty client is caught by the
			// required check below, so a blank field yields one message instead of two.
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
				{
					GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
					AnyError = 1;
					GX_FocusControl = dynClienteAcreedor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A701ClienteNombre = T001F6_A701ClienteNombre[0] ;
			n701ClienteNombre = T001F6_n701ClienteNombre[0] ;
			A699ClienteDireccion = T001F6_A699ClienteDireccion[0] ;
			n699ClienteDireccion = T001F6_n699ClienteDireccion[0] ;
			AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
			A744ClientePais = T001F6_A744ClientePais[0] ;
			n744ClientePais = T001F6_n744ClientePais[0] ;
			pr_default.close(4);
			GXAEXPPUERTODESTINO_html1F53( A744ClientePais) ;
			// RTrim turns an all-blank value such as "   " into an empty string, so a key made
			// only of spaces counts as missing.
			if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Acreedor", 1, "CLIENTEACREEDOR");
				AnyError = 1;
				GX_FocusControl = dynClienteAcreedor_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Transport means follows the same pattern, but here 0 stands for an empty key.
			pr_default.execute(5, new Object[] {n729MTCodigo, A729MTCodigo});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( 0 == A729MTCodigo ) )
				{
					GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
					AnyError = 1;
					GX_FocusControl = dynMTCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(5);
			// With A729MTCodigo equal to 0, the lookup message above is suppressed and only this
			// "Debe ingresar" message is added.
			if ( ! ( 0 != A729MTCodigo ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Medio Transporte", 1, "MTCODIGO");
				AnyError = 1;
				GX_FocusControl = dynMTCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Currency and payment form repeat the lookup-then-required pattern with cursors 6 and
			// 7.
			pr_default.execute(6, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
				{
					GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
					AnyError = 1;
					GX_FocusControl = dynMonedaCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(6);
			if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Moneda", 1, "MONEDACODIGO");
				AnyError = 1;
				GX_FocusControl = dynMonedaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.execute(7, new Object[] {n212FPCodigo, A212FPCodigo});
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
				{
					GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
					AnyError = 1;
					GX_FocusControl = dynFPCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(7);
			if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Condición de Pago", 1, "FPCODIGO");
				AnyError = 1;
				GX_FocusControl = dynFPCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// An unset date (DateTime.MinValue) passes the range test and is caught by the
			// required check next. A set date must fall on or after 1753-01-01, compared without
			// time, so 1700-05-01 gets the out-of-range message.
			if ( ! ( (DateTime.MinValue==A704ExpDTEFecha) || ( DateTimeUtil.ResetTime ( A704ExpDTEFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "EXPDTEFECHA");
				AnyError = 1;
				GX_FocusControl = edtExpDTEFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( ! (DateTime.MinValue==A704ExpDTEFecha) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Fecha", 1, "EXPDTEFECHA");
				AnyError = 1;
				GX_FocusControl = edtExpDTEFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A707ExpFechaEmbarque) || ( DateTimeUtil.ResetTime ( A707ExpFechaEmbarque ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Embarque fuera de rango", "OutOfRange", 1, "EXPFECHAEMBARQUE");
				AnyError = 1;
				GX_FocusControl = edtExpFechaEmbarque_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( ! (DateTime.MinValue==A707ExpFechaEmbarque) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Fecha Embarque", 1, "EXPFECHAEMBARQUE");
				AnyError = 1;
				GX_FocusControl = edtExpFechaEmbarque_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Nave", 1, "EXPNAVE");
				AnyError = 1;
				GX_FocusControl = edtExpNave_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// A zero weight counts as not entered. Only zero is rejected, so a negative weight
			// passes this check.
			if ( ! ( Convert.ToDecimal(0) != A717ExpPesoNeto ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Peso Neto", 1, "EXPPESONETO");
				AnyError = 1;
				GX_FocusControl = edtExpPesoNeto_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( Convert.ToDecimal(0) != A716ExpPesoBruto ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Peso Bruto", 1, "EXPPESOBRUTO");
				AnyError = 1;
				GX_FocusControl = edtExpPesoBruto_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( 0 != A719ExpPuertoOrigen ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Puerto Origen", 1, "EXPPUERTOORIGEN");
				AnyError = 1;
				GX_FocusControl = dynExpPuertoOrigen_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( 0 != A718ExpPuertoDestino ) )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Puerto Destino", 1, "EXPPUERTODESTINO");
				AnyError = 1;
				GX_FocusControl = dynExpPuertoDestino_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T001F10 */
			pr_default.execute(8, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo)) || string.IsNullOrEmpty(StringUtil.RTrim( A779CuentaCecos)) ) )
				{
					GX_msglist.addItem("No existe 'Cuentas'.", "ForeignKeyNotFound", 1, "CUENTACECOS");
					AnyError = 1;
					GX_FocusControl = edtCuentaCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// CuentaNombre is copied from the cursor buffer and sent to the client right after the
			// lookup, before the cursor is closed.
			A778CuentaNombre = T001F10_A778CuentaNombre[0] ;
			n778CuentaNombre = T001F10_n778CuentaNombre[0] ;
			AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
			pr_default.close(8);
			// Only CuentaCodigo is required here; an empty CuentaCecos is accepted.
			if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo)) ) )
			{
				GX_msglist.addItem("ERROR: Debe Cuenta y Cecos, si corresponde", 1, "CUENTACODIGO");
				AnyError = 1;
				GX_FocusControl = edtCuentaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes the five lookup cursors opened by CheckExtendedTable1F53. Cursor 4 is the same
		/// one that standaloneModal uses for the client lookup.
		/// </summary>
		protected void CloseExtendedTableCursors1F53( )
		{
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(7);
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side lookup of one client key through cursor 11. The parameter hides
		/// the field of the same name, so the query uses the passed key, while the null flag comes
		/// from the field n698ClienteAcreedor.
		/// </summary>
		protected void gxLoad_35( string A698ClienteAcreedor )
		{
			/* Using cursor T001F15 */
			pr_default.execute(11, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
			if ( (pr_default.getStatus(11) == 101) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
				{
					GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
					AnyError = 1;
					GX_FocusControl = dynClienteAcreedor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// Name, address and country are copied whether or not the row was found, and the
			// response is built from these fields.
			A701ClienteNombre = T001F15_A701ClienteNombre[0] ;
			n701ClienteNombre = T001F15_n701ClienteNombre[0] ;
			A699ClienteDireccion = T001F15_A699ClienteDireccion[0] ;
			n699ClienteDireccion = T001F15_n699ClienteDireccion[0] ;
			AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
			A744ClientePais = T001F15_A744ClientePais[0] ;
			n744ClientePais = T001F15_n744ClientePais[0] ;
			// Headers are set before any content is written to the response.
			GxWebStd.set_html_headers( context, 0, "", "");
			// The response is a nested array of name, address and country, each right-trimmed and
			// escaped for JavaScript. A miss adds 101 as a second element, for example
			// [["","",""],101].
			AddString( "[[")   ;
			AddString( "\"")   ;
			AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A701ClienteNombre)))   ;
			AddString( "\",\"")   ;
			AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A699ClienteDireccion)))   ;
			AddString( "\",\"")   ;
			AddString( GXUtil.EncodeJSConstant( StringUtil.RTrim( A744ClientePais)))   ;
			AddString( "\"")   ;
			AddString( "]")   ;
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ",")   ;
				AddString( "101")   ;
			}
			AddString( "]")   ;
			pr_default.close(11);
		}

		/// <summary>
		/// Checks that a transport means code exists through cursor 12. It returns no attribute
		/// values, so the reply is [[]] on a hit or [[],101] on a miss, and a 0 code adds no
		/// message.
		/// </summary>
		protected void gxLoad_36( short A729MTCodigo )
		{
			pr_default.execute(12, new Object[] {n729MTCodigo, A729MTCodigo});
			if ( (pr_default.getStatus(12) == 101) )
			{
				if ( ! ( 0 == A729MTCodigo ) )
				{
					GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
					AnyError = 1;
					GX_FocusControl = dynMTCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")   ;
			AddString( "]")   ;
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ",")   ;
				AddString( "101")   ;
			}
			AddString( "]")   ;
			pr_default.close(12);
		}

		/// <summary>
		/// Checks that a currency code exists through cursor 13, with the same [[]] or [[],101]
		/// reply. An empty code adds no "not found" message.
		/// </summary>
		protected void gxLoad_37( string A403MonedaCodigo )
		{
			pr_default.execute(13, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
			if ( (pr_default.getStatus(13) == 101) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
				{
					GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
					AnyError = 1;
					GX_FocusControl = dynMonedaCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")   ;
			AddString( "]")   ;
			if ( (pr_default.getStatus(13) == 101) )
			{
				AddString( ",")   ;
				AddString( "101")   ;
			}
			AddString( "]")   ;
			pr_default.close(13);
		}

		/// <summary>
		/// Checks that a payment form code exists through cursor 14, with the same reply shape.
		/// Cursor 14 is closed only after the status has been read a second time to build the
		/// reply.
		/// </summary>
		protected void gxLoad_38( string A212FPCodigo )
		{
			pr_default.execute(14, new Object[] {n212FPCodigo, A212FPCodigo});
			if ( (pr_default.getStatus(14) == 101) )
			{
				if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
				{
					GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
					AnyError = 1;
					GX_FocusControl = dynFPCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")   ;
			AddString( "]")   ;
			if ( (pr_default.getStatus(14) == 101) )
			{
				AddString( ",")   ;
				AddString( "101")   ;
			}
			AddString( "]")   ;
			pr_default.close(14);
		}

	}

}
