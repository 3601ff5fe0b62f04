/*
 * Loads, steps through and saves a parameter record keyed by a country and a numeric code, as one
 * part of a partial page class. getByPrimaryKey reads the row for the current key into the A
 * fields, the n null flags and the form, and remembers the loaded key in Z1tbCountry and
 * Z2ParCodigo. move_next and move_previous move the code to a neighbouring row of the same
 * country. btn_enter and btn_delete compare the current key with that remembered key before they
 * insert, update or delete. RcdFound11, Gx_mode, AnyError and the Z key fields are state these
 * methods share, so the buttons depend on an earlier load having set the Z fields.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class erpparametros : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs cursor 5 with country and code and sets RcdFound11 to 1 or 0. In both outcomes
		/// Gx_mode is switched to "DSP" only for the duration of the follow-up work and then
		/// restored.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000A7 */
			pr_default.execute(5, new Object[] {A1tbCountry, A2ParCodigo});
			// A row counts as found only if the status is not 101 and its country equals the
			// requested country exactly. Any other row is handled like a missing one.
			if ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T000A7_A1tbCountry[0], A1tbCountry) == 0 ) )
			{
				ZM0A11( 18) ;
				RcdFound11 = 1;
				// Each column is copied into its A field, and where the column can be null its n
				// flag is copied too. AssignAttri pushes the value to the client, but some fields,
				// such as the SAP paths, SMSG, CAF, HTML login and RUT boletas, are copied without
				// being pushed.
				A2ParCodigo = T000A7_A2ParCodigo[0];
				// LTrimStr formats with width 4 and no decimals, then trims the leading padding,
				// so code 7 is sent as "7" rather than "   7".
				AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
				A185ParDescripcion = T000A7_A185ParDescripcion[0];
				n185ParDescripcion = T000A7_n185ParDescripcion[0];
				AssignAttri("", false, "A185ParDescripcion", A185ParDescripcion);
				A316ParImpresora = T000A7_A316ParImpresora[0];
				AssignAttri("", false, "A316ParImpresora", A316ParImpresora);
				A172ParRutaLectura = T000A7_A172ParRutaLectura[0];
				n172ParRutaLectura = T000A7_n172ParRutaLectura[0];
				AssignAttri("", false, "A172ParRutaLectura", A172ParRutaLectura);
				A3ParRutaProceso = T000A7_A3ParRutaProceso[0];
				n3ParRutaProceso = T000A7_n3ParRutaProceso[0];
				AssignAttri("", false, "A3ParRutaProceso", A3ParRutaProceso);
				A181ParRutaSAPGraba = T000A7_A181ParRutaSAPGraba[0];
				n181ParRutaSAPGraba = T000A7_n181ParRutaSAPGraba[0];
				A184ParRutaLocalSAP = T000A7_A184ParRutaLocalSAP[0];
				n184ParRutaLocalSAP = T000A7_n184ParRutaLocalSAP[0];
				A111ParSistemaID = T000A7_A111ParSistemaID[0];
				n111ParSistemaID = T000A7_n111ParSistemaID[0];
				AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
				A173ParFTPServer = T000A7_A173ParFTPServer[0];
				n173ParFTPServer = T000A7_n173ParFTPServer[0];
				AssignAttri("", false, "A173ParFTPServer", A173ParFTPServer);
				A174ParFTPUser = T000A7_A174ParFTPUser[0];
				n174ParFTPUser = T000A7_n174ParFTPUser[0];
				AssignAttri("", false, "A174ParFTPUser", A174ParFTPUser);
				A175ParFTPPasswd = T000A7_A175ParFTPPasswd[0];
				n175ParFTPPasswd = T000A7_n175ParFTPPasswd[0];
				AssignAttri("", false, "A175ParFTPPasswd", A175ParFTPPasswd);
				A178ParFTPPdfServer = T000A7_A178ParFTPPdfServer[0];
				n178ParFTPPdfServer = T000A7_n178ParFTPPdfServer[0];
				AssignAttri("", false, "A178ParFTPPdfServer", A178ParFTPPdfServer);
				A179ParFTPPdfUser = T000A7_A179ParFTPPdfUser[0];
				n179ParFTPPdfUser = T000A7_n179ParFTPPdfUser[0];
				AssignAttri("", false, "A179ParFTPPdfUser", A179ParFTPPdfUser);
				A180ParFTPPdfPasswd = T000A7_A180ParFTPPdfPasswd[0];
				n180ParFTPPdfPasswd = T000A7_n180ParFTPPdfPasswd[0];
				AssignAttri("", false, "A180ParFTPPdfPasswd", A180ParFTPPdfPasswd);
				A587ParFTPRuta = T000A7_A587ParFTPRuta[0];
				n587ParFTPRuta = T000A7_n587ParFTPRuta[0];
				AssignAttri("", false, "A587ParFTPRuta", A587ParFTPRuta);
				A589ParFTPRutaOrigen = T000A7_A589ParFTPRutaOrigen[0];
				n589ParFTPRutaOrigen = T000A7_n589ParFTPRutaOrigen[0];
				AssignAttri("", false, "A589ParFTPRutaOrigen", A589ParFTPRutaOrigen);
				A588ParFTPRutaDestino = T000A7_A588ParFTPRutaDestino[0];
				n588ParFTPRutaDestino = T000A7_n588ParFTPRutaDestino[0];
				AssignAttri("", false, "A588ParFTPRutaDestino", A588ParFTPRutaDestino);
				A176ParEmpCod = T000A7_A176ParEmpCod[0];
				n176ParEmpCod = T000A7_n176ParEmpCod[0];
				AssignAttri("", false, "A176ParEmpCod", StringUtil.LTrimStr( (decimal)(A176ParEmpCod), 4, 0));
				A144ParRutaPDFLectura = T000A7_A144ParRutaPDFLectura[0];
				n144ParRutaPDFLectura = T000A7_n144ParRutaPDFLectura[0];
				AssignAttri("", false, "A144ParRutaPDFLectura", A144ParRutaPDFLectura);
				A145ParRutaPDFGraba = T000A7_A145ParRutaPDFGraba[0];
				n145ParRutaPDFGraba = T000A7_n145ParRutaPDFGraba[0];
				AssignAttri("", false, "A145ParRutaPDFGraba", A145ParRutaPDFGraba);
				A146ParRutaPDFURL = T000A7_A146ParRutaPDFURL[0];
				n146ParRutaPDFURL = T000A7_n146ParRutaPDFURL[0];
				AssignAttri("", false, "A146ParRutaPDFURL", A146ParRutaPDFURL);
				A182ParRutaSMSG = T000A7_A182ParRutaSMSG[0];
				n182ParRutaSMSG = T000A7_n182ParRutaSMSG[0];
				A183ParRutaCAF = T000A7_A183ParRutaCAF[0];
				n183ParRutaCAF = T000A7_n183ParRutaCAF[0];
				A186ParMantencion = T000A7_A186ParMantencion[0];
				n186ParMantencion = T000A7_n186ParMantencion[0];
				AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
				A365ParHTMLLogin = T000A7_A365ParHTMLLogin[0];
				n365ParHTMLLogin = T000A7_n365ParHTMLLogin[0];
				A373ParRutaExcel = T000A7_A373ParRutaExcel[0];
				n373ParRutaExcel = T000A7_n373ParRutaExcel[0];
				AssignAttri("", false, "A373ParRutaExcel", A373ParRutaExcel);
				A374ParRutaLinkExcel = T000A7_A374ParRutaLinkExcel[0];
				n374ParRutaLinkExcel = T000A7_n374ParRutaLinkExcel[0];
				AssignAttri("", false, "A374ParRutaLinkExcel", A374ParRutaLinkExcel);
				A590ParRUTsmsg = T000A7_A590ParRUTsmsg[0];
				n590ParRUTsmsg = T000A7_n590ParRUTsmsg[0];
				AssignAttri("", false, "A590ParRUTsmsg", A590ParRUTsmsg);
				A595ParWsSigna = T000A7_A595ParWsSigna[0];
				n595ParWsSigna = T000A7_n595ParWsSigna[0];
				// Str is used without trimming and with width 1, so this value is sent as a single
				// character.
				AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
				A617ParVigFolios = T000A7_A617ParVigFolios[0];
				n617ParVigFolios = T000A7_n617ParVigFolios[0];
				AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrimStr( (decimal)(A617ParVigFolios), 4, 0));
				A149ParSignaturePassword = T000A7_A149ParSignaturePassword[0];
				n149ParSignaturePassword = T000A7_n149ParSignaturePassword[0];
				AssignAttri("", false, "A149ParSignaturePassword", A149ParSignaturePassword);
				A147ParSignatureSuscriber = T000A7_A147ParSignatureSuscriber[0];
				n147ParSignatureSuscriber = T000A7_n147ParSignatureSuscriber[0];
				AssignAttri("", false, "A147ParSignatureSuscriber", A147ParSignatureSuscriber);
				A802ParSignatureServer = T000A7_A802ParSignatureServer[0];
				n802ParSignatureServer = T000A7_n802ParSignatureServer[0];
				AssignAttri("", false, "A802ParSignatureServer", A802ParSignatureServer);
				A798ParSignatureBase = T000A7_A798ParSignatureBase[0];
				n798ParSignatureBase = T000A7_n798ParSignatureBase[0];
				AssignAttri("", false, "A798ParSignatureBase", A798ParSignatureBase);
				A799ParSignaturePort = T000A7_A799ParSignaturePort[0];
				n799ParSignaturePort = T000A7_n799ParSignaturePort[0];
				// The port is formatted with width 6, so a value up to 999999 fits. For example,
				// 443 is sent as "443" after trimming.
				AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrimStr( (decimal)(A799ParSignaturePort), 6, 0));
				A801ParSignatureSeguridad = T000A7_A801ParSignatureSeguridad[0];
				n801ParSignatureSeguridad = T000A7_n801ParSignatureSeguridad[0];
				AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
				A148ParSignatureUserName = T000A7_A148ParSignatureUserName[0];
				n148ParSignatureUserName = T000A7_n148ParSignatureUserName[0];
				AssignAttri("", false, "A148ParSignatureUserName", A148ParSignatureUserName);
				A804ParSignatureWSUser = T000A7_A804ParSignatureWSUser[0];
				n804ParSignatureWSUser = T000A7_n804ParSignatureWSUser[0];
				AssignAttri("", false, "A804ParSignatureWSUser", A804ParSignatureWSUser);
				A803ParSignatureWSClave = T000A7_A803ParSignatureWSClave[0];
				n803ParSignatureWSClave = T000A7_n803ParSignatureWSClave[0];
				AssignAttri("", false, "A803ParSignatureWSClave", A803ParSignatureWSClave);
				A800ParSignatureRuta = T000A7_A800ParSignatureRuta[0];
				n800ParSignatureRuta = T000A7_n800ParSignatureRuta[0];
				AssignAttri("", false, "A800ParSignatureRuta", A800ParSignatureRuta);
				A805ParSignatureSegundos = T000A7_A805ParSignatureSegundos[0];
				n805ParSignatureSegundos = T000A7_n805ParSignatureSegundos[0];
				AssignAttri("", false, "A805ParSignatureSegundos", StringUtil.LTrimStr( (decimal)(A805ParSignatureSegundos), 2, 0));
				A367ParImagenExt = T000A7_A367ParImagenExt[0];
				n367ParImagenExt = T000A7_n367ParImagenExt[0];
				// The stored image extension becomes the file type of the image control, and the
				// stored name becomes its file name. The URL is set further down from the stored
				// image path.
				edtParImagenMenu_Filetype = A367ParImagenExt;
				AssignProp("", false, edtParImagenMenu_Internalname, "Filetype", edtParImagenMenu_Filetype, true);
				A368ParImageName = T000A7_A368ParImageName[0];
				n368ParImageName = T000A7_n368ParImageName[0];
				edtParImagenMenu_Filename = A368ParImageName;
				A9ParRUTBoletas = T000A7_A9ParRUTBoletas[0];
				n9ParRUTBoletas = T000A7_n9ParRUTBoletas[0];
				A366ParImagenMenu = T000A7_A366ParImagenMenu[0];
				n366ParImagenMenu = T000A7_n366ParImagenMenu[0];
				AssignAttri("", false, "A366ParImagenMenu", A366ParImagenMenu);
				AssignProp("", false, edtParImagenMenu_Internalname, "URL", context.PathToRelativeUrl( A366ParImagenMenu), true);
				// These remembered key values are what btn_enter and btn_delete compare against to
				// detect a key edited after loading.
				Z1tbCountry = A1tbCountry;
				Z2ParCodigo = A2ParCodigo;
				// Load0A11 runs in display mode, and the caller's mode is saved in sMode11 so it
				// can be restored afterwards.
				sMode11 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0A11( ) ;
				// If loading reports an error, the record is treated as not found and the non-key
				// fields are reset, so partially loaded values are not kept.
				if ( AnyError == 1 )
				{
					RcdFound11 = 0;
					InitializeNonKey0A11( ) ;
				}
				Gx_mode = sMode11;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are cleared and standaloneModal runs in
				// display mode. The previous mode is then restored.
				RcdFound11 = 0;
				InitializeNonKey0A11( ) ;
				sMode11 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode11;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 5 is closed on both the found and the not-found paths.
			pr_default.close(5);
		}

		protected void getEqualNoModal( )
		{
			// Reads the key, then always calls getByPrimaryKey, whatever value RcdFound11 has.
			GetKey0A11( ) ;
			if ( RcdFound11 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		protected void move_next( )
		{
			// Cleared first so that callers see "not found" unless a qualifying row is reached
			// below.
			RcdFound11 = 0;
			/* Using cursor T000A11 */
			pr_default.execute(9, new Object[] {A2ParCodigo, A1tbCountry});
			if ( (pr_default.getStatus(9) != 101) )
			{
				// Skips rows of the same country whose code is below the current one. The loop
				// stops at the end of the data, at a row of another country, or at the first code
				// that is not below the current one.
				while ( (pr_default.getStatus(9) != 101) && ( T000A11_A2ParCodigo[0] < A2ParCodigo ) && ( StringUtil.StrCmp(T000A11_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					pr_default.readNext(9);
				}
				// Only a strictly greater code in the same country is accepted. If the current
				// code is 5 and the first row not below it is 8, the code becomes 8. If that row
				// is 5 itself, the code stays 5 and RcdFound11 stays 0.
				if ( (pr_default.getStatus(9) != 101) && ( T000A11_A2ParCodigo[0] > A2ParCodigo ) && ( StringUtil.StrCmp(T000A11_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					A2ParCodigo = T000A11_A2ParCodigo[0];
					AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
					RcdFound11 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Mirror of move_next using cursor 10. It skips codes above the current one and accepts
		/// the first strictly smaller code of the same country.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound11 = 0;
			/* Using cursor T000A12 */
			pr_default.execute(10, new Object[] {A2ParCodigo, A1tbCountry});
			if ( (pr_default.getStatus(10) != 101) )
			{
				while ( (pr_default.getStatus(10) != 101) && ( T000A12_A2ParCodigo[0] > A2ParCodigo ) && ( StringUtil.StrCmp(T000A12_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					pr_default.readNext(10);
				}
				// If the current code is 5 and the first row not above it is 3, the code becomes
				// 3. Reaching the end of the data or a row of another country leaves the code
				// unchanged.
				if ( (pr_default.getStatus(10) != 101) && ( T000A12_A2ParCodigo[0] < A2ParCodigo ) && ( StringUtil.StrCmp(T000A12_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					A2ParCodigo = T000A12_A2ParCodigo[0];
					AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
					RcdFound11 = 1;
				}
			}
			pr_default.close(10);
		}

		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0A11( ) ;
			// In insert mode an insert is always attempted. If it fails, the focus is cleared
			// instead of being left on the code field.
			if ( IsIns( )  )
			{
				GX_FocusControl = edtParCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0A11( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound11 == 1 )
				{
					// The record was loaded, but the key now differs from the remembered one. Only
					// the code is put back to its loaded value, and the candidate-key error is
					// reported against the country field.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A2ParCodigo != Z2ParCodigo ) )
					{
						A2ParCodigo = Z2ParCodigo;
						AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						// After a delete, AfterTrn runs here and runs again at the end of the
						// method.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtParCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update0A11( ) ;
						GX_FocusControl = edtParCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No record was found and the key was changed, so the entry is handled as a
					// new record and inserted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A2ParCodigo != Z2ParCodigo ) )
					{
						GX_FocusControl = edtParCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0A11( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged and no record was found. In update mode this is
						// reported as a deleted record; in any other mode an insert is attempted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtParCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0A11( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs after every branch, including the error branches.
			AfterTrn( ) ;
			// context.nUserReturn is set only after an update or delete that finished without
			// errors.
			if ( ( IsUpd() || IsDlt() ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only if both the country and the code still equal the values remembered at load.
		/// Otherwise it restores the code, reports the error on the country field and sets AnyError
		/// to 1.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A2ParCodigo != Z2ParCodigo ) )
			{
				A2ParCodigo = Z2ParCodigo;
				AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtParCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}
	}

}
