using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.XML;
using System.Web;

namespace GeneXus.Programs {
	public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the Z copies of the note's columns, which keep a baseline of the record separate
		/// from the working A values. A job id of 46 or 0 copies only the non-key columns: from the
		/// T000O7 cursor buffers when the mode is not insert, or from the current A values on
		/// insert. A job id of -46 copies from the A values and also covers the keys, the country,
		/// the alias and the detail total. Load0O5 makes that -46 call right after it reads a row.
		/// </summary>
		protected void ZM0O5( short GX_JID )
		{
			if ( ( GX_JID == 46 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the baseline comes from the first row already in the T000O7
				// buffers, not from the form. That cursor must have been executed before this
				// call, or the Z values would hold whatever an earlier read left there.
				if ( ! IsIns( ) )
				{
					Z67SiiEstado = T000O7_A67SiiEstado[0];
					Z43MntNeto = T000O7_A43MntNeto[0];
					Z46IVA = T000O7_A46IVA[0];
					Z47MntTotal = T000O7_A47MntTotal[0];
					Z16FchEmis = T000O7_A16FchEmis[0];
					Z17TipoDespacho = T000O7_A17TipoDespacho[0];
					Z18IndTraslado = T000O7_A18IndTraslado[0];
					Z19IndServicio = T000O7_A19IndServicio[0];
					Z20FmaPago = T000O7_A20FmaPago[0];
					Z21RutEmisor = T000O7_A21RutEmisor[0];
					Z22RznSocEmis = T000O7_A22RznSocEmis[0];
					Z23GiroEmis = T000O7_A23GiroEmis[0];
					Z24ActEco = T000O7_A24ActEco[0];
					Z25DirOrigen = T000O7_A25DirOrigen[0];
					Z26CmnaOrigen = T000O7_A26CmnaOrigen[0];
					Z27CiudadOrigen = T000O7_A27CiudadOrigen[0];
					Z28FolioInterno = T000O7_A28FolioInterno[0];
					Z29MontoEnLetras = T000O7_A29MontoEnLetras[0];
					Z30Vendedor = T000O7_A30Vendedor[0];
					Z31RutRecep = T000O7_A31RutRecep[0];
					Z32RznSocRecep = T000O7_A32RznSocRecep[0];
					Z33GiroRecep = T000O7_A33GiroRecep[0];
					Z34Contacto = T000O7_A34Contacto[0];
					Z35CorreoRecep = T000O7_A35CorreoRecep[0];
					Z36DirRecep = T000O7_A36DirRecep[0];
					Z37CmnaRecep = T000O7_A37CmnaRecep[0];
					Z38CiudadRecep = T000O7_A38CiudadRecep[0];
					Z39Patente = T000O7_A39Patente[0];
					Z40RutTrans = T000O7_A40RutTrans[0];
					Z41RutChofer = T000O7_A41RutChofer[0];
					Z42NombreChofer = T000O7_A42NombreChofer[0];
					Z44MntExe = T000O7_A44MntExe[0];
					Z45TasaIVA = T000O7_A45TasaIVA[0];
					Z69SiiUsrDealer = T000O7_A69SiiUsrDealer[0];
					Z610SiiCodeSignature = T000O7_A610SiiCodeSignature[0];
					Z68SiiUsrCross = T000O7_A68SiiUsrCross[0];
				}
				else
				{
					// On insert there is no stored row yet, so the values in memory become the
					// baseline.
					Z67SiiEstado = A67SiiEstado;
					Z43MntNeto = A43MntNeto;
					Z46IVA = A46IVA;
					Z47MntTotal = A47MntTotal;
					Z16FchEmis = A16FchEmis;
					Z17TipoDespacho = A17TipoDespacho;
					Z18IndTraslado = A18IndTraslado;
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
					Z31RutRecep = A31RutRecep;
					Z32RznSocRecep = A32RznSocRecep;
					Z33GiroRecep = A33GiroRecep;
					Z34Contacto = A34Contacto;
					Z35CorreoRecep = A35CorreoRecep;
					Z36DirRecep = A36DirRecep;
					Z37CmnaRecep = A37CmnaRecep;
					Z38CiudadRecep = A38CiudadRecep;
					Z39Patente = A39Patente;
					Z40RutTrans = A40RutTrans;
					Z41RutChofer = A41RutChofer;
					Z42NombreChofer = A42NombreChofer;
					Z44MntExe = A44MntExe;
					Z45TasaIVA = A45TasaIVA;
					Z69SiiUsrDealer = A69SiiUsrDealer;
					Z610SiiCodeSignature = A610SiiCodeSignature;
					Z68SiiUsrCross = A68SiiUsrCross;
				}
			}
			// The -46 path is the only one that copies the key fields Z15Folio and Z14TipoDTE. It
			// also copies the values that come from other queries (Z1tbCountry, Z506SiiUsrALias
			// and Z139TotalDetalle), which the 46/0 path leaves untouched.
			if ( ( GX_JID == -46 ) )
			{
				Z15Folio = A15Folio;
				Z14TipoDTE = A14TipoDTE;
				Z67SiiEstado = A67SiiEstado;
				Z43MntNeto = A43MntNeto;
				Z46IVA = A46IVA;
				Z47MntTotal = A47MntTotal;
				Z16FchEmis = A16FchEmis;
				Z17TipoDespacho = A17TipoDespacho;
				Z18IndTraslado = A18IndTraslado;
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
				Z31RutRecep = A31RutRecep;
				Z32RznSocRecep = A32RznSocRecep;
				Z33GiroRecep = A33GiroRecep;
				Z34Contacto = A34Contacto;
				Z35CorreoRecep = A35CorreoRecep;
				Z36DirRecep = A36DirRecep;
				Z37CmnaRecep = A37CmnaRecep;
				Z38CiudadRecep = A38CiudadRecep;
				Z39Patente = A39Patente;
				Z40RutTrans = A40RutTrans;
				Z41RutChofer = A41RutChofer;
				Z42NombreChofer = A42NombreChofer;
				Z44MntExe = A44MntExe;
				Z45TasaIVA = A45TasaIVA;
				Z69SiiUsrDealer = A69SiiUsrDealer;
				Z610SiiCodeSignature = A610SiiCodeSignature;
				Z1tbCountry = A1tbCountry;
				Z68SiiUsrCross = A68SiiUsrCross;
				Z506SiiUsrALias = A506SiiUsrALias;
				Z139TotalDetalle = A139TotalDetalle;
			}
		}

		/// <summary>
		/// Disables the issuer fields, the document type combo, Folio, IVA, MntTotal and the delete
		/// image button. Each Enabled change is sent to the client with AssignProp, as a 0/1 flag
		/// formatted to at most 5 digits. It also resets Gx_BScreen to 0, which standaloneModal
		/// checks before it applies its insert-time defaults.
		/// </summary>
		protected void standaloneNotModal( )
		{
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
			cmbTipoDTE.Enabled = 0;
			AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
			edtFolio_Enabled = 0;
			AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
			// Gx_BScreen is sent to the client as a single digit, so only values 0 to 9 fit that
			// format.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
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
			cmbTipoDTE.Enabled = 0;
			AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
			edtFolio_Enabled = 0;
			AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			// The document type is always taken from AV8TipoDte and never from the disabled combo.
			// Because of this, every cursor keyed by A14TipoDTE uses the type set on the variable.
			A14TipoDTE = AV8TipoDte;
			AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
		}

		/// <summary>
		/// Applies the rules that depend on the mode: it forces the status on update, copies the
		/// cross user, turns the enter button on or off, sets a default signature code and loads
		/// insert-time lookups. It runs after standaloneNotModal has set Gx_BScreen, because two of
		/// its branches act only when that value is 0.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsUpd() )
			{
				// Every update resets the status to the literal "IN" and marks it not null,
				// whatever status the record had before.
				A67SiiEstado = "IN";
				n67SiiEstado = false;
				AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
			}
			if ( IsUpd() || IsIns() )
			{
				// The cross user is replaced only when AV16usrCross has some text after trailing
				// spaces are trimmed. A blank or empty variable leaves the current A68SiiUsrCross
				// as it is.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16usrCross)) ) )
				{
					A68SiiUsrCross = AV16usrCross;
					n68SiiUsrCross = false;
					AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
				}
			}
			// In display mode ("DSP") the enter button is disabled, and in every other mode it is
			// enabled.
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
			// A default applies only to a new record whose signature code is still 0, and only
			// while Gx_BScreen is 0. A code the user has already entered stays unchanged.
			if ( ( IsIns() ) && (0==A610SiiCodeSignature) && ( Gx_BScreen == 0 ) )
			{
				A610SiiCodeSignature = 4;
				n610SiiCodeSignature = false;
				AssignAttri("", false, "A610SiiCodeSignature", StringUtil.LTrimStr( (decimal)(A610SiiCodeSignature), 2, 0));
			}
			// These lookups run only for "INS" mode with Gx_BScreen at 0. They need A1tbCountry,
			// A68SiiUsrCross, A14TipoDTE and A15Folio to be set first, which is why the cross user
			// copy above comes before them.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T000O8 */
				pr_default.execute(6, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
				// The alias is read from the first result row with no status check. The cursor
				// receives the null flag of the cross user together with its value.
				A506SiiUsrALias = T000O8_A506SiiUsrALias[0];
				n506SiiUsrALias = T000O8_n506SiiUsrALias[0];
				pr_default.close(6);
				/* Using cursor T000O10 */
				pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				// A status of 101 on cursor 7 is handled as "no row". In that case the detail
				// total falls back to 0 and is marked not null, instead of being read from an
				// empty buffer.
				if ( (pr_default.getStatus(7) != 101) )
				{
					A139TotalDetalle = T000O10_A139TotalDetalle[0];
					n139TotalDetalle = T000O10_n139TotalDetalle[0];
				}
				else
				{
					A139TotalDetalle = 0;
					n139TotalDetalle = false;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				}
				// O139TotalDetalle keeps the detail total found at this point, alongside the live
				// A139TotalDetalle.
				O139TotalDetalle = A139TotalDetalle;
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				pr_default.close(7);
			}
		}

		/// <summary>
		/// Reads the note keyed by country, document type and folio through cursor 8. When a row
		/// comes back, it copies each column and its null flag into the A fields and pushes the
		/// visible ones to the client. Then it snapshots everything with ZM0O5(-46). Closing the
		/// cursor and running OnLoadActions0O5 happen whether or not a row was found.
		/// </summary>
		protected void Load0O5( )
		{
			/* Using cursor T000O12 */
			pr_default.execute(8, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// Only a found row sets RcdFound5 to 1. This method never sets it to 0, so a
				// caller has to clear it before calling.
				RcdFound5 = 1;
				A67SiiEstado = T000O12_A67SiiEstado[0];
				n67SiiEstado = T000O12_n67SiiEstado[0];
				A43MntNeto = T000O12_A43MntNeto[0];
				n43MntNeto = T000O12_n43MntNeto[0];
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				A46IVA = T000O12_A46IVA[0];
				n46IVA = T000O12_n46IVA[0];
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				A47MntTotal = T000O12_A47MntTotal[0];
				n47MntTotal = T000O12_n47MntTotal[0];
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				A16FchEmis = T000O12_A16FchEmis[0];
				n16FchEmis = T000O12_n16FchEmis[0];
				// The issue date is sent to the client as text built from the "99/99/9999"
				// picture.
				AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
				A17TipoDespacho = T000O12_A17TipoDespacho[0];
				n17TipoDespacho = T000O12_n17TipoDespacho[0];
				A18IndTraslado = T000O12_A18IndTraslado[0];
				n18IndTraslado = T000O12_n18IndTraslado[0];
				A19IndServicio = T000O12_A19IndServicio[0];
				n19IndServicio = T000O12_n19IndServicio[0];
				A20FmaPago = T000O12_A20FmaPago[0];
				n20FmaPago = T000O12_n20FmaPago[0];
				AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
				A21RutEmisor = T000O12_A21RutEmisor[0];
				n21RutEmisor = T000O12_n21RutEmisor[0];
				AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
				A22RznSocEmis = T000O12_A22RznSocEmis[0];
				n22RznSocEmis = T000O12_n22RznSocEmis[0];
				AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
				A23GiroEmis = T000O12_A23GiroEmis[0];
				n23GiroEmis = T000O12_n23GiroEmis[0];
				AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
				A24ActEco = T000O12_A24ActEco[0];
				n24ActEco = T000O12_n24ActEco[0];
				A25DirOrigen = T000O12_A25DirOrigen[0];
				n25DirOrigen = T000O12_n25DirOrigen[0];
				AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
				A26CmnaOrigen = T000O12_A26CmnaOrigen[0];
				n26CmnaOrigen = T000O12_n26CmnaOrigen[0];
				AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
				A27CiudadOrigen = T000O12_A27CiudadOrigen[0];
				n27CiudadOrigen = T000O12_n27CiudadOrigen[0];
				AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
				A28FolioInterno = T000O12_A28FolioInterno[0];
				n28FolioInterno = T000O12_n28FolioInterno[0];
				AssignAttri("", false, "A28FolioInterno", StringUtil.LTrimStr( (decimal)(A28FolioInterno), 10, 0));
				A29MontoEnLetras = T000O12_A29MontoEnLetras[0];
				n29MontoEnLetras = T000O12_n29MontoEnLetras[0];
				A30Vendedor = T000O12_A30Vendedor[0];
				n30Vendedor = T000O12_n30Vendedor[0];
				AssignAttri("", false, "A30Vendedor", A30Vendedor);
				A31RutRecep = T000O12_A31RutRecep[0];
				n31RutRecep = T000O12_n31RutRecep[0];
				AssignAttri("", false, "A31RutRecep", A31RutRecep);
				A32RznSocRecep = T000O12_A32RznSocRecep[0];
				n32RznSocRecep = T000O12_n32RznSocRecep[0];
				AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
				A33GiroRecep = T000O12_A33GiroRecep[0];
				n33GiroRecep = T000O12_n33GiroRecep[0];
				AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
				A34Contacto = T000O12_A34Contacto[0];
				n34Contacto = T000O12_n34Contacto[0];
				AssignAttri("", false, "A34Contacto", A34Contacto);
				A35CorreoRecep = T000O12_A35CorreoRecep[0];
				n35CorreoRecep = T000O12_n35CorreoRecep[0];
				A36DirRecep = T000O12_A36DirRecep[0];
				n36DirRecep = T000O12_n36DirRecep[0];
				AssignAttri("", false, "A36DirRecep", A36DirRecep);
				A37CmnaRecep = T000O12_A37CmnaRecep[0];
				n37CmnaRecep = T000O12_n37CmnaRecep[0];
				AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
				A38CiudadRecep = T000O12_A38CiudadRecep[0];
				n38CiudadRecep = T000O12_n38CiudadRecep[0];
				AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
				A39Patente = T000O12_A39Patente[0];
				n39Patente = T000O12_n39Patente[0];
				A40RutTrans = T000O12_A40RutTrans[0];
				n40RutTrans = T000O12_n40RutTrans[0];
				A41RutChofer = T000O12_A41RutChofer[0];
				n41RutChofer = T000O12_n41RutChofer[0];
				A42NombreChofer = T000O12_A42NombreChofer[0];
				n42NombreChofer = T000O12_n42NombreChofer[0];
				A44MntExe = T000O12_A44MntExe[0];
				n44MntExe = T000O12_n44MntExe[0];
				AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
				A45TasaIVA = T000O12_A45TasaIVA[0];
				n45TasaIVA = T000O12_n45TasaIVA[0];
				AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
				A506SiiUsrALias = T000O12_A506SiiUsrALias[0];
				n506SiiUsrALias = T000O12_n506SiiUsrALias[0];
				A69SiiUsrDealer = T000O12_A69SiiUsrDealer[0];
				n69SiiUsrDealer = T000O12_n69SiiUsrDealer[0];
				A610SiiCodeSignature = T000O12_A610SiiCodeSignature[0];
				n610SiiCodeSignature = T000O12_n610SiiCodeSignature[0];
				A68SiiUsrCross = T000O12_A68SiiUsrCross[0];
				n68SiiUsrCross = T000O12_n68SiiUsrCross[0];
				// The detail total arrives in the same row as the note's own columns. It is not
				// sent to the client here, because OnLoadActions0O5 does that next.
				A139TotalDetalle = T000O12_A139TotalDetalle[0];
				n139TotalDetalle = T000O12_n139TotalDetalle[0];
				// The snapshot is taken only after every A field is filled, so the Z copies match
				// the row as it was read.
				ZM0O5( -46) ;
			}
			pr_default.close(8);
			// This runs even when no row was found. The computed amounts are then derived from
			// whatever A139TotalDetalle, A45TasaIVA and A44MntExe already held.
			OnLoadActions0O5( ) ;
		}

		/// <summary>
		/// Derives the amounts from the detail total and the tax rate. O139TotalDetalle is set to
		/// the current total first. On insert or update the net amount is then replaced by the
		/// detail total. IVA and the grand total are recomputed in every mode, including display,
		/// so they always follow the detail total and not the stored net amount.
		/// </summary>
		protected void OnLoadActions0O5( )
		{
			O139TotalDetalle = A139TotalDetalle;
			n139TotalDetalle = false;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			if ( IsUpd() || IsIns() )
			{
				// The net amount is overwritten only on insert or update. In other modes
				// A43MntNeto keeps the value loaded from the row.
				A43MntNeto = A139TotalDetalle;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			}
			if ( true )
			{
				// IVA is the detail total times the rate over 100, rounded to 0 decimals and cast
				// to long. For example, a total of 10000 at a rate of 19 gives 10000*19/100 =
				// 1900.
				A46IVA = (long)(NumberUtil.Round( (decimal)((A139TotalDetalle*A45TasaIVA)/ (decimal)(100)), 0));
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			}
			if ( true )
			{
				// The grand total repeats the same rounded IVA expression instead of reading
				// A46IVA, then adds the exempt amount. With a total of 10000, a rate of 19 and an
				// exempt amount of 500, this gives 10000 + 1900 + 500 = 12400.
				A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( (decimal)((A139TotalDetalle*A45TasaIVA)/ (decimal)(100)), 0)+A44MntExe);
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			}
		}
	}
}
