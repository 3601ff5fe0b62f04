/*
 * Loads, checks, moves between and saves one document row keyed by country, document type and
 * folio in a web transaction form. Each lookup runs a numbered cursor on pr_default with the three
 * key fields, treats status 101 as no row, and closes the cursor when done. Loaded values go to
 * the client through AssignAttri. getByPrimaryKey fills the row and copies its keys into the Z
 * fields. btn_enter and btn_delete compare the current keys with those Z values to pick insert,
 * update, delete or an error, while CheckExtendedTable155 works out the amounts from the detail
 * total and checks the required receiver fields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;

namespace GeneXus.Programs
{
	/// <summary>
	/// dtefinanzas
	/// </summary>
	public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
	{
		#region Validate/Load Methods

		/// <summary>
		/// Works out the net, tax and total amounts from the detail total and then checks the
		/// required fields. Each failed check adds a message and sets AnyError to 1 without
		/// returning early, so every problem found is reported in one pass.
		/// </summary>
		protected void CheckExtendedTable155( )
		{
			nIsDirty_5 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T00159 */
			pr_default.execute(6, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			if ( (pr_default.getStatus(6) != 101) )
			{
				A139TotalDetalle = T00159_A139TotalDetalle[0];
				n139TotalDetalle = T00159_n139TotalDetalle[0];
			}
			else
			{
				nIsDirty_5 = 1;
				A139TotalDetalle = 0;
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			}
			pr_default.close(6);
			// The net amount is copied from the detail total only in insert or update mode; in
			// other modes the loaded values are left unchanged.
			if ( IsUpd() || IsIns() )
			{
				nIsDirty_5 = 1;
				A43MntNeto = A139TotalDetalle;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			}
			// The branch is chosen by AV8TipoDte, not by the record's own A14TipoDTE. Example for
			// type 33 with a detail total of 1000: net is 1000, Round(1000*0.19, 0) is 190, and
			// the total is 1190.
			if ( (33==AV8TipoDte) && ( IsUpd() || IsIns() ) )
			{
				nIsDirty_5 = 1;
				A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( A43MntNeto*(decimal)(0.19), 0));
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			}
			else
			{
				// For any type other than 33 the total equals the detail total, with nothing added
				// on top.
				if ( (33!=AV8TipoDte) && ( IsUpd() || IsIns() ) )
				{
					nIsDirty_5 = 1;
					A47MntTotal = A139TotalDetalle;
					n47MntTotal = false;
					AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				}
			}
			// RTrim runs before the comparison, so a value made only of spaces counts as empty.
			// This check is the only receiver check that also moves focus to its field.
			if ( StringUtil.StrCmp(StringUtil.RTrim( A38CiudadRecep), "") == 0 )
			{
				GX_msglist.addItem("ERROR: Debe Ingresar Ciudad", 1, "CIUDADRECEP");
				AnyError = 1;
				GX_FocusControl = edtCiudadRecep_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// IVA uses the same rounded product as the total above, and the net equals the detail
			// total here. For type 33 this keeps total = net + IVA; for example, 1000 + 190 =
			// 1190. Other types get an IVA of 0.
			if ( (33==AV8TipoDte) && ( IsUpd() || IsIns() ) )
			{
				nIsDirty_5 = 1;
				A46IVA = (long)(NumberUtil.Round( A43MntNeto*(decimal)(0.19), 0));
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			}
			else
			{
				if ( (33!=AV8TipoDte) && ( IsUpd() || IsIns() ) )
				{
					nIsDirty_5 = 1;
					A46IVA = 0;
					n46IVA = false;
					AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				}
			}
			// This check runs after the total has been worked out, so a zero detail total gives a
			// zero total and is rejected. Type 52 is the one exception.
			if ( (0==A47MntTotal) && ( A14TipoDTE != 52 ) )
			{
				GX_msglist.addItem("ERROR: Debe Ingresar Total", 1, "TIPODTE");
				AnyError = 1;
				GX_FocusControl = edtTipoDTE_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The remaining checks add their messages without setting a focus control.
			if ( StringUtil.StrCmp(StringUtil.RTrim( A31RutRecep), "") == 0 )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Rut formato 99999999-9", 1, "");
				AnyError = 1;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( A32RznSocRecep), "") == 0 )
			{
				GX_msglist.addItem("ERROR: Debe ingresar Razon Social", 1, "");
				AnyError = 1;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( A33GiroRecep), "") == 0 )
			{
				GX_msglist.addItem("ERROR: Debe Ingresar Giro", 1, "");
				AnyError = 1;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( A36DirRecep), "") == 0 )
			{
				GX_msglist.addItem("ERROR: Debe Ingresar Direccion", 1, "");
				AnyError = 1;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( A37CmnaRecep), "") == 0 )
			{
				GX_msglist.addItem("ERROR: Debe Ingresar Comuna", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the cursor that CheckExtendedTable155 opens. This matters when the check ends
		/// without reaching its own close.
		/// </summary>
		protected void CloseExtendedTableCursors155( )
		{
			pr_default.close(6);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Looks up the detail total for the given keys and writes it straight to the response as a
		/// small array. When no row is found, the total is 0 and the status code is appended.
		/// </summary>
		protected void gxLoad_60( string A1tbCountry ,
								  short A14TipoDTE ,
								  long A15Folio )
		{
			/* Using cursor T001513 */
			pr_default.execute(8, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			if ( (pr_default.getStatus(8) != 101) )
			{
				A139TotalDetalle = T001513_A139TotalDetalle[0];
				n139TotalDetalle = T001513_n139TotalDetalle[0];
			}
			else
			{
				A139TotalDetalle = 0;
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			// Output example: a found total of 1000 gives [["1000"]], and a missing row gives
			// [["0"],101].
			AddString( "["+"[" );
			AddString( ""+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ".", "")))+"\"" );
			AddString( "]"+"" );
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString( ","+"101" );
			}
			AddString( "]"+"" );
			pr_default.close(8);
		}

		/// <summary>
		/// Only sets RcdFound5 to 1 or 0 to show whether a row with the current keys exists; no
		/// field values are changed.
		/// </summary>
		protected void GetKey155( )
		{
			/* Using cursor T001514 */
			pr_default.execute(9, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound5 = 1;
			}
			else
			{
				RcdFound5 = 0;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Loads every column of the row with the current keys into the A fields and their null
		/// flags, then runs Load155 in display mode. If no row exists, the non-key fields are
		/// cleared and RcdFound5 is 0.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00157 */
			pr_default.execute(5, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM155( 59) ;
				RcdFound5 = 1;
				A14TipoDTE = T00157_A14TipoDTE[0];
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
				A15Folio = T00157_A15Folio[0];
				AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
				A43MntNeto = T00157_A43MntNeto[0];
				n43MntNeto = T00157_n43MntNeto[0];
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				A45TasaIVA = T00157_A45TasaIVA[0];
				n45TasaIVA = T00157_n45TasaIVA[0];
				AssignAttri("", false, "A45TasaIVA", StringUtil.LTrimStr( (decimal)(A45TasaIVA), 5, 0));
				A46IVA = T00157_A46IVA[0];
				n46IVA = T00157_n46IVA[0];
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				A47MntTotal = T00157_A47MntTotal[0];
				n47MntTotal = T00157_n47MntTotal[0];
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				A16FchEmis = T00157_A16FchEmis[0];
				n16FchEmis = T00157_n16FchEmis[0];
				AssignAttri("", false, "A16FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
				A21RutEmisor = T00157_A21RutEmisor[0];
				n21RutEmisor = T00157_n21RutEmisor[0];
				AssignAttri("", false, "A21RutEmisor", A21RutEmisor);
				A22RznSocEmis = T00157_A22RznSocEmis[0];
				n22RznSocEmis = T00157_n22RznSocEmis[0];
				AssignAttri("", false, "A22RznSocEmis", A22RznSocEmis);
				A23GiroEmis = T00157_A23GiroEmis[0];
				n23GiroEmis = T00157_n23GiroEmis[0];
				AssignAttri("", false, "A23GiroEmis", A23GiroEmis);
				A24ActEco = T00157_A24ActEco[0];
				n24ActEco = T00157_n24ActEco[0];
				A25DirOrigen = T00157_A25DirOrigen[0];
				n25DirOrigen = T00157_n25DirOrigen[0];
				AssignAttri("", false, "A25DirOrigen", A25DirOrigen);
				A26CmnaOrigen = T00157_A26CmnaOrigen[0];
				n26CmnaOrigen = T00157_n26CmnaOrigen[0];
				AssignAttri("", false, "A26CmnaOrigen", A26CmnaOrigen);
				A27CiudadOrigen = T00157_A27CiudadOrigen[0];
				n27CiudadOrigen = T00157_n27CiudadOrigen[0];
				AssignAttri("", false, "A27CiudadOrigen", A27CiudadOrigen);
				A31RutRecep = T00157_A31RutRecep[0];
				n31RutRecep = T00157_n31RutRecep[0];
				AssignAttri("", false, "A31RutRecep", A31RutRecep);
				A601RutRecepCCS = T00157_A601RutRecepCCS[0];
				n601RutRecepCCS = T00157_n601RutRecepCCS[0];
				A32RznSocRecep = T00157_A32RznSocRecep[0];
				n32RznSocRecep = T00157_n32RznSocRecep[0];
				AssignAttri("", false, "A32RznSocRecep", A32RznSocRecep);
				A602RznSocRecepCCS = T00157_A602RznSocRecepCCS[0];
				n602RznSocRecepCCS = T00157_n602RznSocRecepCCS[0];
				A33GiroRecep = T00157_A33GiroRecep[0];
				n33GiroRecep = T00157_n33GiroRecep[0];
				AssignAttri("", false, "A33GiroRecep", A33GiroRecep);
				A34Contacto = T00157_A34Contacto[0];
				n34Contacto = T00157_n34Contacto[0];
				AssignAttri("", false, "A34Contacto", A34Contacto);
				A35CorreoRecep = T00157_A35CorreoRecep[0];
				n35CorreoRecep = T00157_n35CorreoRecep[0];
				A36DirRecep = T00157_A36DirRecep[0];
				n36DirRecep = T00157_n36DirRecep[0];
				AssignAttri("", false, "A36DirRecep", A36DirRecep);
				A37CmnaRecep = T00157_A37CmnaRecep[0];
				n37CmnaRecep = T00157_n37CmnaRecep[0];
				AssignAttri("", false, "A37CmnaRecep", A37CmnaRecep);
				A38CiudadRecep = T00157_A38CiudadRecep[0];
				n38CiudadRecep = T00157_n38CiudadRecep[0];
				AssignAttri("", false, "A38CiudadRecep", A38CiudadRecep);
				A44MntExe = T00157_A44MntExe[0];
				n44MntExe = T00157_n44MntExe[0];
				AssignAttri("", false, "A44MntExe", StringUtil.LTrimStr( (decimal)(A44MntExe), 18, 0));
				A20FmaPago = T00157_A20FmaPago[0];
				n20FmaPago = T00157_n20FmaPago[0];
				A67SiiEstado = T00157_A67SiiEstado[0];
				n67SiiEstado = T00157_n67SiiEstado[0];
				A610SiiCodeSignature = T00157_A610SiiCodeSignature[0];
				n610SiiCodeSignature = T00157_n610SiiCodeSignature[0];
				A1tbCountry = T00157_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				// This key snapshot is what btn_enter and btn_delete compare against to find out
				// whether the user edited the keys after fetching.
				Z1tbCountry = A1tbCountry;
				Z14TipoDTE = A14TipoDTE;
				Z15Folio = A15Folio;
				// The mode is switched to DSP only while Load155 runs and is restored afterwards,
				// so the caller's mode is kept.
				sMode5 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load155( ) ;
				// An error raised during loading makes the row count as not found and clears its
				// non-key fields.
				if ( AnyError == 1 )
				{
					RcdFound5 = 0;
					InitializeNonKey155( ) ;
				}
				Gx_mode = sMode5;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not found: the non-key fields are cleared and standaloneModal still runs in DSP
				// mode before the mode is restored.
				RcdFound5 = 0;
				InitializeNonKey155( ) ;
				sMode5 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode5;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Runs GetKey155 and then getByPrimaryKey, which sets RcdFound5 again from its own read.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey155( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the next row in key order after the current (country, type, folio) and adopts only
		/// its keys. RcdFound5 stays 0 when no greater key exists.
		/// </summary>
		protected void move_next( )
		{
			RcdFound5 = 0;
			/* Using cursor T001515 */
			pr_default.execute(10, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			if ( (pr_default.getStatus(10) != 101) )
			{
				// && binds tighter than ||, so this skips rows whose key is lower by country, then
				// by type within the same country, then by folio within the same country and type.
				// This is a plain left-to-right key comparison.
				while ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001515_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001515_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001515_A14TipoDTE[0] < A14TipoDTE ) || ( T001515_A14TipoDTE[0] == A14TipoDTE ) && ( StringUtil.StrCmp(T001515_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001515_A15Folio[0] < A15Folio ) ) )
				{
					pr_default.readNext(10);
				}
				// Only a key strictly greater than the current one is taken. A row equal to the
				// current key leaves RcdFound5 at 0, and the non-key fields are not loaded here.
				if ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001515_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001515_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001515_A14TipoDTE[0] > A14TipoDTE ) || ( T001515_A14TipoDTE[0] == A14TipoDTE ) && ( StringUtil.StrCmp(T001515_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001515_A15Folio[0] > A15Folio ) ) )
				{
					A1tbCountry = T001515_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A14TipoDTE = T001515_A14TipoDTE[0];
					AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
					A15Folio = T001515_A15Folio[0];
					AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
					RcdFound5 = 1;
				}
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Same as move_next with every comparison reversed. It skips rows with greater keys and
		/// takes the first key strictly lower than the current one.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound5 = 0;
			/* Using cursor T001516 */
			pr_default.execute(11, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			if ( (pr_default.getStatus(11) != 101) )
			{
				while ( (pr_default.getStatus(11) != 101) && ( ( StringUtil.StrCmp(T001516_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T001516_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001516_A14TipoDTE[0] > A14TipoDTE ) || ( T001516_A14TipoDTE[0] == A14TipoDTE ) && ( StringUtil.StrCmp(T001516_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001516_A15Folio[0] > A15Folio ) ) )
				{
					pr_default.readNext(11);
				}
				if ( (pr_default.getStatus(11) != 101) && ( ( StringUtil.StrCmp(T001516_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T001516_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001516_A14TipoDTE[0] < A14TipoDTE ) || ( T001516_A14TipoDTE[0] == A14TipoDTE ) && ( StringUtil.StrCmp(T001516_A1tbCountry[0], A1tbCountry) == 0 ) && ( T001516_A15Folio[0] < A15Folio ) ) )
				{
					A1tbCountry = T001516_A1tbCountry[0];
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A14TipoDTE = T001516_A14TipoDTE[0];
					AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
					A15Folio = T001516_A15Folio[0];
					AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
					RcdFound5 = 1;
				}
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Saves the form. The chosen action depends on the mode, on whether a row with the current
		/// keys exists, and on whether the keys still match the Z snapshot.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey155( ) ;
			if ( IsIns( )  )
			{
				// Before any write, the derived amounts are reset from their O-prefixed values and
				// marked not null. The same reset comes before every Insert155, Update155 and
				// delete call below.
				A139TotalDetalle = O139TotalDetalle;
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				A43MntNeto = O43MntNeto;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				A47MntTotal = O47MntTotal;
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				A46IVA = O46IVA;
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert155( ) ;
				// After a failed insert the focus is cleared, not left on the country field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound5 == 1 )
				{
					// The row exists but the keys differ from the fetched ones. The keys are put
					// back, and the save is refused with a message asking to fetch before
					// updating.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A14TipoDTE = Z14TipoDTE;
						AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
						A15Folio = Z15Folio;
						AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// The keys match the fetched row, so in delete mode the row is deleted;
						// otherwise it is updated.
						if ( IsDlt( ) )
						{
							A139TotalDetalle = O139TotalDetalle;
							n139TotalDetalle = false;
							AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
							A43MntNeto = O43MntNeto;
							n43MntNeto = false;
							AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
							A47MntTotal = O47MntTotal;
							n47MntTotal = false;
							AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
							A46IVA = O46IVA;
							n46IVA = false;
							AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							A139TotalDetalle = O139TotalDetalle;
							n139TotalDetalle = false;
							AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
							A43MntNeto = O43MntNeto;
							n43MntNeto = false;
							AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
							A47MntTotal = O47MntTotal;
							n47MntTotal = false;
							AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
							A46IVA = O46IVA;
							n46IVA = false;
							AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
							Update155( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row exists for the new keys and the keys differ from the fetched ones, so
					// the data is inserted as a new row.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
					{
						A139TotalDetalle = O139TotalDetalle;
						n139TotalDetalle = false;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
						A43MntNeto = O43MntNeto;
						n43MntNeto = false;
						AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
						A47MntTotal = O47MntTotal;
						n47MntTotal = false;
						AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
						A46IVA = O46IVA;
						n46IVA = false;
						AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert155( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// In update mode with unchanged keys and no row found, the row no longer
						// exists. An error is reported and nothing is inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							A139TotalDetalle = O139TotalDetalle;
							n139TotalDetalle = false;
							AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
							A43MntNeto = O43MntNeto;
							n43MntNeto = false;
							AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
							A47MntTotal = O47MntTotal;
							n47MntTotal = false;
							AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
							A46IVA = O46IVA;
							n46IVA = false;
							AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert155( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// Only a successful update or delete sets nUserReturn.
			if ( IsUpd( ) || IsDlt( )  )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the keys still match the values saved by the last fetch. Otherwise the
		/// keys are put back and the user is asked to fetch before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A14TipoDTE = Z14TipoDTE;
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
				A15Folio = Z15Folio;
				AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				A139TotalDetalle = O139TotalDetalle;
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				A43MntNeto = O43MntNeto;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				A47MntTotal = O47MntTotal;
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				A46IVA = O46IVA;
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		#endregion
	}
}
