/*
 * Handles the events of a web page that lists documents in a paged grid, one row per document. As
 * each row loads, E15082 turns the row's numeric type code into a type name and builds the
 * displayed numbers. It then calls S112 to see whether a stored record with a PDF exists, picks
 * icons and tooltips from that result and the row's state code, and sends the row to the page if
 * it falls on the current page. E16082 acts on one row: in state IN it generates and sends the XML
 * and records the new state; otherwise it opens the stored PDF or asks for a copy. E11082 creates
 * a new document header for the selected type and opens the matching edit page. All three share
 * the row attributes (A-prefixed), the page variables (AV-prefixed) and the returnInSub flag.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// documentoslocales
   /// </summary>
   public partial class documentoslocales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs once for each row as the grid loads, with the A-prefixed fields already holding
		/// that row's values. It derives the row's display variables and images, decides whether
		/// the row is sent to the page, and ends by advancing GRID1_nCurrentRecord.
		/// </summary>
		private void E15082( )
		{
			// Reset on entry, so the check after S112 returns early only if that routine leaves it
			// true.
			returnInSub = false;
			edtavImgingreso_Tooltiptext = "";
			edtavImgingreso_Enabled = 0;
			AV71ImgIngreso = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
			AV80Imgingreso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
			AV71ImgIngreso = context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( ));
			AV80Imgingreso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( )));
			// Every row that gets this far has the ingreso icon enabled with this tooltip; the
			// EM/PS/AU branch below only sets the same values again.
			edtavImgingreso_Tooltiptext = "Bajar Archivo Ingreso";
			edtavImgingreso_Enabled = 1;
			// Maps the code to a type name: 33 Invoice, 34 Service, 61 Creditnote, 52
			// Deliverynote, 39 Boletas, 56 Debitnote, 46 Compras. Any other code leaves
			// AV7InvoiceType with the value it already held, and S112 then uses that value as a
			// lookup key.
			if ( A14TipoDTE == 33 )
			{
				AV7InvoiceType = "Invoice";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 34 )
			{
				AV7InvoiceType = "Service";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 61 )
			{
				AV7InvoiceType = "Creditnote";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 52 )
			{
				AV7InvoiceType = "Deliverynote";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 39 )
			{
				AV7InvoiceType = "Boletas";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 56 )
			{
				AV7InvoiceType = "Debitnote";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 46 )
			{
				AV7InvoiceType = "Compras";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			AV27InvoiceSiglaSII = A14TipoDTE;
			// Str formats into a 3-wide field and Trim strips the padding, so code 33 becomes "
			// 33" and then "33".
			AV12DTE = StringUtil.Trim( StringUtil.Str( (decimal)(AV27InvoiceSiglaSII), 3, 0));
			// A folio of 1234 is formatted 10 wide and trimmed to "1234".
			AV6InvoiceNumberSII = StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0));
			AssignAttri("", false, "AV6InvoiceNumberSII", AV6InvoiceNumberSII);
			// A zero internal folio means the displayed invoice number falls back to the SII
			// number. For example, folio 1234 with FolioInterno 0 makes both "1234", while
			// FolioInterno 5678 gives AV5InvoiceNumber "5678" and AV6InvoiceNumberSII "1234".
			if ( 0 == A28FolioInterno )
			{
				AV5InvoiceNumber = AV6InvoiceNumberSII;
				AssignAttri("", false, "AV5InvoiceNumber", AV5InvoiceNumber);
			}
			else
			{
				AV5InvoiceNumber = StringUtil.Trim( StringUtil.Str( (decimal)(A28FolioInterno), 10, 0));
				AssignAttri("", false, "AV5InvoiceNumber", AV5InvoiceNumber);
			}
			// Default anular, SII and visualizar images, which the state branches below may
			// replace.
			AV21ImgAnular = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
			AV81Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
			AV22ImgSII = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
			AV82Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )));
			AV23ImgVisualizar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
			AV83Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
			// S112 must run after AV7InvoiceType, AV5InvoiceNumber and AV6InvoiceNumberSII are
			// set, because those fields, with AV52tbCountry, are its lookup keys. When it finds a
			// row, it also overwrites A1tbCountry, A96InvoiceType and the other cursor fields with
			// that row's values.
			S112 ();
			if (returnInSub) return;
			// When a stored record exists, only the SII image changes; all the state-code branches
			// are skipped, so anular and visualizar keep their defaults.
			if ( AV68existe == 1 )
			{
				AV22ImgSII = context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ));
				AV82Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
			}
			else
			{
				// These are separate ifs, not else-ifs, but A67SiiEstado holds a single code, so
				// at most one of them matches. A code not listed here, such as ER, keeps the
				// defaults.
				if ( StringUtil.StrCmp(A67SiiEstado, "AN") == 0 )
				{
					AV21ImgAnular = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
					AV81Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
					edtavImganular_Tooltiptext = "Volver a Ingresada";
				}
				if ( ( StringUtil.StrCmp(A67SiiEstado, "EM") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "PS") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "AU") == 0 ) )
				{
					AV22ImgSII = context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ));
					AV82Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
					// Inside EM, PS or AU, the anular icon and tooltip change only when
					// A596SiiCode is neither 4 nor 0; a code of 4 keeps the default anular image.
					if ( A596SiiCode != 4 && A596SiiCode != 0 )
					{
						AV21ImgAnular = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
						AV81Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
						edtavImganular_Tooltiptext = "Volver a Ingresada";
					}
					AV23ImgVisualizar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
					AV83Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
					AV71ImgIngreso = context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( ));
					AV80Imgingreso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( )));
					edtavImgingreso_Tooltiptext = "Bajar Archivo Ingreso";
					edtavImgingreso_Enabled = 1;
				}
				if ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 )
				{
					AV22ImgSII = context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( ));
					AV82Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( )));
					AV21ImgAnular = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
					AV81Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
					edtavImganular_Tooltiptext = "Anular";
				}
				if ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 )
				{
					AV22ImgSII = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
					AV82Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )));
					AV21ImgAnular = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
					AV81Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
					edtavImganular_Tooltiptext = "";
				}
			}
			// The signature image is the same for every row, whatever branch was taken above.
			AV72ImgSigna = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
			AV84Imgsigna_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )));
			// && binds tighter than ||, so the row is sent either when the last-page flag is 1 or
			// when the current index lies in [first, first + per page). With first 20 and 10 per
			// page, records 20 to 29 are sent and 19 and 30 are not.
			if ( ( subGrid1_Islastpage == 1 ) || ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) )
			{
				sendrow_642( ) ;
				sendsecurityrow_642( ) ;
			}
			// The counter advances for every loaded row, sent or not, so the range test above
			// works on absolute positions in the result.
			GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
		}

		/// <summary>
		/// Acts on one grid row using its A-prefixed values. It repeats E15082's type mapping and
		/// number derivation so the lookup keys match; testing 46 before 56 changes nothing, since
		/// the codes are distinct. It does not call S112, so it reads AV68existe as S112 last set
		/// it.
		/// </summary>
		protected void E16082( )
		{
			returnInSub = false;
			if ( A14TipoDTE == 33 )
			{
				AV7InvoiceType = "Invoice";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 34 )
			{
				AV7InvoiceType = "Service";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 61 )
			{
				AV7InvoiceType = "Creditnote";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 52 )
			{
				AV7InvoiceType = "Deliverynote";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 39 )
			{
				AV7InvoiceType = "Boletas";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 46 )
			{
				AV7InvoiceType = "Compras";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			else if ( A14TipoDTE == 56 )
			{
				AV7InvoiceType = "Debitnote";
				AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
			}
			AV27InvoiceSiglaSII = A14TipoDTE;
			AV12DTE = StringUtil.Trim( StringUtil.Str( (decimal)(AV27InvoiceSiglaSII), 3, 0));
			AV6InvoiceNumberSII = StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0));
			AssignAttri("", false, "AV6InvoiceNumberSII", AV6InvoiceNumberSII);
			if ( 0 == A28FolioInterno )
			{
				AV5InvoiceNumber = AV6InvoiceNumberSII;
				AssignAttri("", false, "AV5InvoiceNumber", AV5InvoiceNumber);
			}
			else
			{
				AV5InvoiceNumber = StringUtil.Trim( StringUtil.Str( (decimal)(A28FolioInterno), 10, 0));
				AssignAttri("", false, "AV5InvoiceNumber", AV5InvoiceNumber);
			}
			// Only rows in state IN are generated and sent; every other state goes to the PDF
			// branch below.
			if ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 )
			{
				// Code 52 uses creadtesiigd and all other codes use creadtesii. Both fill
				// AV47SAPSIIXML, AV24InvoiceError and AV32Nombre through ref parameters.
				if ( A14TipoDTE == 52 )
				{
					new creadtesiigd(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  AV47SAPSIIXML, ref  AV24InvoiceError, ref  AV32Nombre) ;
					AssignAttri("", false, "AV47SAPSIIXML", AV47SAPSIIXML);
					AssignAttri("", false, "AV24InvoiceError", StringUtil.LTrimStr( (decimal)(AV24InvoiceError), 4, 0));
					AssignAttri("", false, "AV32Nombre", AV32Nombre);
				}
				else
				{
					new creadtesii(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  AV47SAPSIIXML, ref  AV24InvoiceError, ref  AV32Nombre) ;
					AssignAttri("", false, "AV47SAPSIIXML", AV47SAPSIIXML);
					AssignAttri("", false, "AV24InvoiceError", StringUtil.LTrimStr( (decimal)(AV24InvoiceError), 4, 0));
					AssignAttri("", false, "AV32Nombre", AV32Nombre);
				}
				// An error flag of 1 marks the row ER; any other value marks it EN, and only in
				// that case is the XML sent. The state is recorded either way.
				if ( AV24InvoiceError == 1 )
				{
					AV51SiiEstadop = "ER";
				}
				else
				{
					AV51SiiEstadop = "EN";
					// A type 52 document is marked EN without any call to enviaxml.
					if ( A14TipoDTE == 52 )
					{
					}
					else
					{
						// Types 56 and 46 are sent with the label "FINANZAS" and the rest with a
						// different fixed label. The label goes through a GXt_char scratch
						// variable because execute takes it by ref.
						if ( ( A14TipoDTE == 56 ) || ( A14TipoDTE == 46 ) )
						{
							GXt_char1 = "FINANZAS";
							new enviaxml(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  AV32Nombre, ref  AV47SAPSIIXML, ref  GXt_char1) ;
							AssignAttri("", false, "AV32Nombre", AV32Nombre);
							AssignAttri("", false, "AV47SAPSIIXML", AV47SAPSIIXML);
						}
						else
						{
							GXt_char2 = "MARCELO";
							new enviaxml(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  AV32Nombre, ref  AV47SAPSIIXML, ref  GXt_char2) ;
							AssignAttri("", false, "AV32Nombre", AV32Nombre);
							AssignAttri("", false, "AV47SAPSIIXML", AV47SAPSIIXML);
						}
					}
				}
				// Runs whether generation failed or not, storing ER or EN together with
				// AV60Usuario.
				new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  AV51SiiEstadop, ref  AV60Usuario) ;
				AssignAttri("", false, "AV60Usuario", AV60Usuario);
			}
			else
			{
				if ( AV68existe == 1 )
				{
					// Cleared first, so when the cursor returns no row the URL stays empty and no
					// window opens.
					AV56URL = "";
					/* Using cursor H00088 */
					pr_default.execute(6, new Object[] {AV52tbCountry, AV7InvoiceType, AV5InvoiceNumber, AV6InvoiceNumberSII});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A4SAPNumber = H00088_A4SAPNumber[0];
						A113InvoiceNumber = H00088_A113InvoiceNumber[0];
						A96InvoiceType = H00088_A96InvoiceType[0];
						A1tbCountry = H00088_A1tbCountry[0];
						A150SAPSIIXML = H00088_A150SAPSIIXML[0];
						n150SAPSIIXML = H00088_n150SAPSIIXML[0];
						A154SAPSIGPDF = H00088_A154SAPSIGPDF[0];
						n154SAPSIGPDF = H00088_n154SAPSIGPDF[0];
						// Turns the stored PDF path into a URL the browser can request.
						AV56URL = context.PathToUrl( A154SAPSIGPDF);
						break;
					}
					pr_default.close(6);
					// A URL that is empty after trimming, because there was no row or the path was
					// blank, skips the viewer window.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56URL)) )
					{
						AV56URL = formatLink(AV56URL) ;
						// The URL reaches infpdf.aspx through the session key "URL" rather than
						// the query string, so the page is opened with no parameters.
						AV61WebSession.Set("URL", AV56URL);
						AV62window.Url = formatLink("infpdf.aspx") ;
						AV62window.SetReturnParms(new Object[] {});
						AV62window.Autoresize = 1;
						context.NewWindow(AV62window);
					}
				}
				else
				{
					// With no stored record, type 52 skips the copy request and only refreshes.
					if ( A14TipoDTE != 52 )
					{
						// State EN is passed to copiapdf as EM; any other state is passed
						// unchanged, so AU stays AU.
						if ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 )
						{
							AV69InvoiceEstado = "EM";
						}
						else
						{
							AV69InvoiceEstado = A67SiiEstado;
						}
						new copiapdf(context ).executeSubmit( ref  AV52tbCountry, ref  AV7InvoiceType, ref  AV5InvoiceNumber, ref  AV6InvoiceNumberSII, ref  AV27InvoiceSiglaSII, ref  A16FchEmis, ref  AV60Usuario, ref  AV69InvoiceEstado) ;
					}
					// The refresh runs for every type, including 52, so the grid picks up any
					// change.
					context.DoAjaxRefresh();
				}
			}
		}

		/// <summary>
		/// Sets AV68existe to 1 when the document (country, type name, number and SII number) has a
		/// row in SAPDocumentos, where its PDF is kept, and 0 otherwise.
		/// </summary>
		protected void S112( )
		{
			/* 'BUSCAPDF' Routine */
			returnInSub = false;
			// Reset first, so a lookup that finds nothing leaves 0 instead of the previous row's
			// 1.
			AV68existe = 0;
			/* Using cursor H00089 */
			pr_default.execute(7, new Object[] {AV52tbCountry, AV7InvoiceType, AV5InvoiceNumber, AV6InvoiceNumberSII});
			// The break makes the loop run at most once. A match sets the flag and copies the
			// found row into the A-prefixed fields, replacing the current grid row's values such
			// as A1tbCountry.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A4SAPNumber = H00089_A4SAPNumber[0];
				A113InvoiceNumber = H00089_A113InvoiceNumber[0];
				A96InvoiceType = H00089_A96InvoiceType[0];
				A1tbCountry = H00089_A1tbCountry[0];
				A150SAPSIIXML = H00089_A150SAPSIIXML[0];
				n150SAPSIIXML = H00089_n150SAPSIIXML[0];
				AV68existe = 1;
				break;
			}
			// The cursor is closed after its single fetch so the next row's call can run it again.
			pr_default.close(7);
		}

		/// <summary>
		/// Creates a new document. It first calls sumaestadousuario with state "IN" for the
		/// country, user and selected type, and any nonzero AV65suma it returns blocks creation.
		/// </summary>
		protected void E11082( )
		{
			returnInSub = false;
			// Scratch variables hold the literal arguments because execute takes them by ref;
			// GXt_char2 is reused below as an empty argument.
			GXt_char2 = "IN";
			GXt_char1 = "";
			new sumaestadousuario(context ).execute( ref  AV52tbCountry, ref  AV60Usuario, ref  GXt_char2, ref  AV55TipoDTE, ref  AV65suma, ref  GXt_char1) ;
			AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
			AssignAttri("", false, "AV60Usuario", AV60Usuario);
			AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
			AssignAttri("", false, "AV65suma", StringUtil.LTrimStr( (decimal)(AV65suma), 4, 0));
			// Creation goes ahead only when AV65suma is 0; a value of 2, for example, leads to the
			// pending-documents message below.
			if ( 0 == AV65suma )
			{
				// A type of 0 means no document type was selected on the form.
				if ( 0 == AV55TipoDTE )
				{
					Gxui_message1_Icon = "error";
					ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
					this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)"Documentos",(string)"Debe Seleccionar Tipo de Documento"});
				}
				else
				{
					AV33ok = 0;
					// Profiles 1 and 2 may create any type; other profiles may create only 61, 56
					// or 52. In every other case AV33ok stays 0 and the not-authorised message is
					// shown.
					if ( ( AV59UsrPerfil == 1 ) || ( AV59UsrPerfil == 2 ) )
					{
						GXt_char2 = "";
						// creacabeceradte fills AV17Folio, which then goes into the edit page's
						// URL.
						new creacabeceradte(context ).execute( ref  AV52tbCountry, ref  AV55TipoDTE, ref  AV17Folio, ref  AV60Usuario, ref  GXt_char2, ref  AV73UsrTipoNC) ;
						AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
						AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
						AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
						AssignAttri("", false, "AV60Usuario", AV60Usuario);
						AssignAttri("", false, "AV73UsrTipoNC", StringUtil.Str( (decimal)(AV73UsrTipoNC), 1, 0));
						AV33ok = 1;
					}
					else
					{
						if ( ( AV55TipoDTE == 61 ) || ( AV55TipoDTE == 56 ) || ( AV55TipoDTE == 52 ) )
						{
							GXt_char2 = "";
							new creacabeceradte(context ).execute( ref  AV52tbCountry, ref  AV55TipoDTE, ref  AV17Folio, ref  AV60Usuario, ref  GXt_char2, ref  AV73UsrTipoNC) ;
							AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
							AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
							AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
							AssignAttri("", false, "AV60Usuario", AV60Usuario);
							AssignAttri("", false, "AV73UsrTipoNC", StringUtil.Str( (decimal)(AV73UsrTipoNC), 1, 0));
							AV33ok = 1;
						}
					}
					if ( AV33ok == 1 )
					{
						// Chooses the edit page by type. 61 and 56 open dtenotacredito with six
						// parameters; 52 opens wdteguiadespacho and 46 opens dtecompras, each with
						// seven parameters that include the profile and donde 1. SetReturnParms
						// lists, in parameter order, the variables that receive values back.
						if ( ( AV55TipoDTE == 61 ) || ( AV55TipoDTE == 56 ) )
						{
							AV62window.Url = formatLink("dtenotacredito.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV55TipoDTE),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV17Folio),10,0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario)),UrlEncode(StringUtil.RTrim(AV60Usuario))}, new string[] {"tbCountry","TipoDte","Folio","Mode","usrCross","usrDealer"}) ;
							AV62window.SetReturnParms(new Object[] {"AV52tbCountry","AV55TipoDTE","AV17Folio","","AV60Usuario","AV60Usuario"});
						}
						else if ( AV55TipoDTE == 52 )
						{
							AV62window.Url = formatLink("wdteguiadespacho.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV55TipoDTE),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV17Folio),10,0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario)),UrlEncode(StringUtil.LTrimStr((decimal)(AV59UsrPerfil),1,0)),UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0))}, new string[] {"tbCountry","TipoDTE","Folio","Mode","usrCod","usrPerfil","donde"}) ;
							AV62window.SetReturnParms(new Object[] {"AV52tbCountry","AV55TipoDTE","AV17Folio","","AV60Usuario","AV59UsrPerfil",""});
						}
						else if ( AV55TipoDTE == 46 )
						{
							AV62window.Url = formatLink("dtecompras.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV55TipoDTE),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV17Folio),10,0)),UrlEncode(StringUtil.RTrim("UPD")),UrlEncode(StringUtil.RTrim(AV60Usuario)),UrlEncode(StringUtil.LTrimStr((decimal)(AV59UsrPerfil),1,0)),UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0))}, new string[] {"tbCountry","TipoDte","Folio","Mode","usrCod","usrPerfil","donde"}) ;
							AV62window.SetReturnParms(new Object[] {"AV52tbCountry","AV55TipoDTE","AV17Folio","","AV60Usuario","AV59UsrPerfil",""});
						}
						AV62window.Autoresize = 1;
						context.NewWindow(AV62window);
					}
					else
					{
						Gxui_message1_Icon = "error";
						ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
						this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)"Documentos",(string)"No esta Autorizado a Generar este Tipo de Documento"});
					}
				}
			}
			else
			{
				Gxui_message1_Icon = "error";
				ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
				this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)"Documentos",(string)"Tiene aun Documentos sin emitir, por favor complete ese Documentos antes de crear uno nuevo"});
			}
			// The refresh runs on every outcome, error messages included.
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Document type selected on the form; E11082 treats 0 as no selection.
		/// </summary>
		private short AV55TipoDTE ;
		/// <summary>
		/// 1 when S112 found a stored record for the current row, otherwise 0; E15082 and E16082
		/// branch on it.
		/// </summary>
		private short AV68existe ;
		private short A14TipoDTE ;
		/// <summary>
		/// The row's SII code; in the EM/PS/AU branch, the values 0 and 4 leave the anular icon at
		/// its default.
		/// </summary>
		private short A596SiiCode ;
		private short AV59UsrPerfil ;
		private short AV73UsrTipoNC ;
		private short AV27InvoiceSiglaSII ;
		/// <summary>
		/// Filled by the generation procedures; 1 marks the row ER, any other value EN.
		/// </summary>
		private short AV24InvoiceError ;
		/// <summary>
		/// Count returned by sumaestadousuario; it must be 0 for a new document to be created.
		/// </summary>
		private short AV65suma ;
		private short AV33ok ;
		/// <summary>
		/// When 1, the grid is on its last page and every loaded row is sent.
		/// </summary>
		private int subGrid1_Islastpage ;
		private int edtavImgingreso_Enabled ;
		/// <summary>
		/// Absolute index of the first record on the current page, the lower bound of E15082's
		/// range test.
		/// </summary>
		private long GRID1_nFirstRecordOnPage ;
		private long AV17Folio ;
		private long A28FolioInterno ;
		private long A15Folio ;
		/// <summary>
		/// Absolute index of the row being loaded, raised by one for each row in E15082.
		/// </summary>
		private long GRID1_nCurrentRecord ;
		private string AV52tbCountry ;
		private string A96InvoiceType ;
		private string AV7InvoiceType ;
		private string A113InvoiceNumber ;
		private string AV5InvoiceNumber ;
		private string A4SAPNumber ;
		private string AV6InvoiceNumberSII ;
		private string A150SAPSIIXML ;
		private string Gxui_message1_Icon ;
		private string A1tbCountry ;
		private string A67SiiEstado ;
		private string AV60Usuario ;
		private string edtavImgingreso_Tooltiptext ;
		private string AV12DTE ;
		private string edtavImganular_Tooltiptext ;
		private string AV47SAPSIIXML ;
		private string AV32Nombre ;
		private string AV51SiiEstadop ;
		private string AV69InvoiceEstado ;
		private string Gxui_message1_Internalname ;
		/// <summary>
		/// Scratch strings used to pass literal values to ref parameters.
		/// </summary>
		private string GXt_char2 ;
		private string GXt_char1 ;
		private DateTime A16FchEmis ;
		private bool n150SAPSIIXML ;
		/// <summary>
		/// Early-exit flag for routines, checked right after S112 returns.
		/// </summary>
		private bool returnInSub ;
		private bool n154SAPSIGPDF ;
		private string AV56URL ;
		private string AV80Imgingreso_GXI ;
		private string AV81Imganular_GXI ;
		private string AV82Imgsii_GXI ;
		private string AV83Imgvisualizar_GXI ;
		private string AV84Imgsigna_GXI ;
		private string AV23ImgVisualizar ;
		private string AV22ImgSII ;
		private string AV72ImgSigna ;
		private string AV21ImgAnular ;
		private string AV71ImgIngreso ;
		private string A154SAPSIGPDF ;
		/// <summary>
		/// Session that carries the PDF URL to infpdf.aspx under the key "URL".
		/// </summary>
		private IGxSession AV61WebSession ;
		private GXUserControl ucGxui_message1 ;
		/// <summary>
		/// Runs cursors 6 and 7 by number, and E16082 and S112 read their status and buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers that cursor 6 fills; only index 0 is read.
		/// </summary>
		private string[] H00088_A4SAPNumber ;
		private string[] H00088_A113InvoiceNumber ;
		private string[] H00088_A96InvoiceType ;
		private string[] H00088_A1tbCountry ;
		private string[] H00088_A150SAPSIIXML ;
		private bool[] H00088_n150SAPSIIXML ;
		private string[] H00088_A154SAPSIGPDF ;
		private bool[] H00088_n154SAPSIGPDF ;
		/// <summary>
		/// One window descriptor, reused for the PDF viewer and for the edit pages.
		/// </summary>
		private GXWindow AV62window ;
		private short AV11donde ;
		private short GRID1_nEOF ;
		private short GxWebError ;
		private short nGotPars ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short subGrid1_Backcolorstyle ;
		private short nGXWrapped ;
		private short A5InvoiceSiglaSII ;
		private short A124InvoiceStatus ;
		private short A2ParCodigo ;
		private short A13EquiValor ;
		private int nRC_GXsfl_64 ;
		/// <summary>
		/// Row index for grid 64; it starts at 1, and its padded text form at the end of the class
		/// starts as "0001".
		/// </summary>
		private int nGXsfl_64_idx=1 ;
		private int edtavExiste_Enabled ;
		private int edtavImgingreso_Visible ;
		private int bttBtn_pdf_Visible ;
		private int bttBtnarchivo_Visible ;
		private long GRID1_nRecordCount ;
		private long A47MntTotal ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string GXKey ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sStyleString ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string hsh ;
		private string AV46RznSocRecep ;
		private string AV50SiiEstado ;
		private string A32RznSocRecep ;
		private string A68SiiUsrCross ;
		private string A506SiiUsrALias ;
		private string A69SiiUsrDealer ;
		private string AV38ParRutaPDFGraba ;
		private string AV39ParRutaPDFLectura ;
		private string AV40ParRutaPDFURL ;
		private string AV41ParRutaProceso ;
		private string AV8ParSistemaID ;
		private string A145ParRutaPDFGraba ;
		private string A144ParRutaPDFLectura ;
		private string A146ParRutaPDFURL ;
		private string A3ParRutaProceso ;
		private string A111ParSistemaID ;
		private string A12EquiLetra ;
		private string A135EquiSinLetra ;
		private string A136InvoiceSiglaDescripcion ;
		private string Gxui_message1_Title ;
		private string ClassString ;
		private string StyleString ;
		private string ROClassString ;
		private string GXCCtl ;
		private string sImgUrl ;
		private string subGrid1_Internalname ;
		private string cmbavTipodte_Internalname ;
		private string edtavFolio_Internalname ;
		private string edtavFchemis_Internalname ;
		private string edtavRznsocrecep_Internalname ;
		private string cmbavSiiestado_Internalname ;
		private string edtavExiste_Internalname ;
		private string edtFolioInterno_Internalname ;
		private string edttbCountry_Internalname ;
		private string edtavImgvisualizar_Internalname ;
		private string edtavImgsii_Internalname ;
		private string dynTipoDTE_Internalname ;
		private string edtFolio_Internalname ;
		private string edtRznSocRecep_Internalname ;
		private string edtMntTotal_Internalname ;
		private string edtavImgsigna_Internalname ;
		private string edtFchEmis_Internalname ;
		private string cmbSiiEstado_Internalname ;
		private string edtavImganular_Internalname ;
		private string edtSiiUsrCross_Internalname ;
		private string edtSiiUsrALias_Internalname ;
		private string edtSiiCode_Internalname ;
		private string edtavImgingreso_Internalname ;
		private string bttBtn_pdf_Internalname ;
		private string bttBtnarchivo_Internalname ;
		private string bttBtnadd_Internalname ;
		private string bttButton1_Internalname ;
		private string lblTxtsoporte_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock5_Internalname ;
		private string tblTable1_Internalname ;
		private string tblTable3_Internalname ;
		private string grpGroup1_Internalname ;
		private DateTime AV15FchEmis ;
		private DateTime Gx_date ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool wbErr ;
		private bool Rfr0gs ;
		private bool gxdyncontrolsrefreshing ;
		private bool bGXsfl_64_Refreshing ;
		private bool n5InvoiceSiglaSII ;
		private bool n124InvoiceStatus ;
		private bool n136InvoiceSiglaDescripcion ;
		private bool n145ParRutaPDFGraba ;
		private bool n144ParRutaPDFLectura ;
		private bool n146ParRutaPDFURL ;
		private bool n3ParRutaProceso ;
		private bool n111ParSistemaID ;
		private bool n13EquiValor ;
		private bool n12EquiLetra ;
		private bool n135EquiSinLetra ;
		private bool n16FchEmis ;
		private bool n28FolioInterno ;
		private bool n32RznSocRecep ;
		private bool n47MntTotal ;
		private bool n67SiiEstado ;
		private bool n68SiiUsrCross ;
		private bool n506SiiUsrALias ;
		private bool n596SiiCode ;
		private bool n69SiiUsrDealer ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private GXCombobox cmbavTipodte ;
		private GXCombobox cmbavSiiestado ;
		private GXCombobox dynTipoDTE ;
		private GXCombobox cmbSiiEstado ;
		private GXProperties forbiddenHiddens ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private SdtSdtAcceso AV67sdtAcceso ;
		private GXBaseCollection<SdtSDTEquivalentes_SDTEquivalentesItem> AV9SDTEquivalentes ;
		private SdtSDTEquivalentes_SDTEquivalentesItem AV28ItemEQUI ;
		private GXWebForm Form ;
		private short[] H00082_A5InvoiceSiglaSII ;
		private short[] H00083_A596SiiCode ;
		private short[] H00083_A14TipoDTE ;
		private short[] H00085_A2ParCodigo ;
		private short[] H00086_A13EquiValor ;
		private short[] H00087_A5InvoiceSiglaSII ;
		private short[] H00087_A124InvoiceStatus ;
		private long[] H00083_A47MntTotal ;
		private long[] H00083_A15Folio ;
		private long[] H00083_A28FolioInterno ;
		private long[] H00084_AGRID1_nRecordCount ;
		private DateTime[] H00083_A16FchEmis ;
		private string[] H00082_A136InvoiceSiglaDescripcion ;
		private string[] H00082_A1tbCountry ;
		private string[] H00083_A69SiiUsrDealer ;
		private string[] H00083_A506SiiUsrALias ;
		private string[] H00083_A68SiiUsrCross ;
		private string[] H00083_A67SiiEstado ;
		private string[] H00083_A32RznSocRecep ;
		private string[] H00083_A1tbCountry ;
		private string[] H00085_A1tbCountry ;
		private string[] H00085_A145ParRutaPDFGraba ;
		private string[] H00085_A144ParRutaPDFLectura ;
		private string[] H00085_A146ParRutaPDFURL ;
		private string[] H00085_A3ParRutaProceso ;
		private string[] H00085_A111ParSistemaID ;
		private string[] H00086_A12EquiLetra ;
		private string[] H00086_A135EquiSinLetra ;
		private string[] H00087_A1tbCountry ;
		private string[] H00087_A136InvoiceSiglaDescripcion ;
		/// <summary>
		/// Buffers that cursor 7 fills for S112, read at index 0; unlike cursor 6 they carry no PDF
		/// path.
		/// </summary>
		private string[] H00089_A4SAPNumber ;
		private string[] H00089_A113InvoiceNumber ;
		private string[] H00089_A96InvoiceType ;
		private string[] H00089_A1tbCountry ;
		private string[] H00089_A150SAPSIIXML ;
		private bool[] H00082_n136InvoiceSiglaDescripcion ;
		private bool[] H00083_n69SiiUsrDealer ;
		private bool[] H00083_n596SiiCode ;
		private bool[] H00083_n506SiiUsrALias ;
		private bool[] H00083_n68SiiUsrCross ;
		private bool[] H00083_n67SiiEstado ;
		private bool[] H00083_n16FchEmis ;
		private bool[] H00083_n47MntTotal ;
		private bool[] H00083_n32RznSocRecep ;
		private bool[] H00083_n28FolioInterno ;
		private bool[] H00085_n145ParRutaPDFGraba ;
		private bool[] H00085_n144ParRutaPDFLectura ;
		private bool[] H00085_n146ParRutaPDFURL ;
		private bool[] H00085_n3ParRutaProceso ;
		private bool[] H00085_n111ParSistemaID ;
		private bool[] H00086_n13EquiValor ;
		private bool[] H00086_n12EquiLetra ;
		private bool[] H00086_n135EquiSinLetra ;
		private bool[] H00087_n5InvoiceSiglaSII ;
		private bool[] H00087_n124InvoiceStatus ;
		private bool[] H00087_n136InvoiceSiglaDescripcion ;
		private bool[] H00089_n150SAPSIIXML ;
		/// <summary>
		/// Starts as "0001", the four-digit zero-padded form of the starting nGXsfl_64_idx of 1.
		/// </summary>
		private string sGXsfl_64_idx="0001" ;
	}

}
