/*
 * Prepares and drives a grid page of documents that is filtered by session values and restricted
 * by the logged-in user's profile. E16162 runs at start. It restores the access object and the
 * filters from the web session, reads path parameters from the first matching row of cursor 3, and
 * hides buttons and columns according to AV59UsrPerfil and AV11donde. E17162 runs once per grid
 * row and picks the row's icons and tooltips from A67SiiEstado, the profile and AV11donde. E18162
 * acts on the current row's A fields: it builds the invoice strings and then either generates and
 * sends XML, opens a PDF window, or calls copiapdfgd. The user and profile values set in E16162
 * are read by the other two routines.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class guiasdedespacho : GXDataArea, IRequiresSessionState
	{
		protected void E16162( )
		{
			/* Start Routine */
			returnInSub = false;
			// Rebuilds the access object from the XML stored under session key "Acceso"; its user
			// code, profile and the two other numeric fields are copied into form variables below.
			AV70sdtAcceso.FromXml(AV61WebSession.Get("Acceso"), null, "", "");
			// A blank user code after right-trimming sends the browser to login.aspx with an empty
			// "acceso" parameter and sets wjLocDisableFrm to 1; nothing here returns, so the rest
			// of the routine still runs in this request.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV70sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			AV60Usuario = AV70sdtAcceso.gxTpr_Usrcod;
			AssignAttri("", false, "AV60Usuario", AV60Usuario);
			AV59UsrPerfil = AV70sdtAcceso.gxTpr_Usrperfil;
			AssignAttri("", false, "AV59UsrPerfil", StringUtil.Str( (decimal)(AV59UsrPerfil), 1, 0));
			AV71usrGDAbiertas = AV70sdtAcceso.gxTpr_Usrgdabiertas;
			AssignAttri("", false, "AV71usrGDAbiertas", StringUtil.LTrimStr( (decimal)(AV71usrGDAbiertas), 2, 0));
			AV78UsrTipoNC = AV70sdtAcceso.gxTpr_Usrtiponc;
			AssignAttri("", false, "AV78UsrTipoNC", StringUtil.Str( (decimal)(AV78UsrTipoNC), 1, 0));
			// Parses the session string "GFOLIO" with "." as the decimal separator and truncates
			// it to a long, so "123" gives 123.
			AV17Folio = (long)(NumberUtil.Val( AV61WebSession.Get("GFOLIO"), "."));
			AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
			AV15FchEmis = context.localUtil.CToD( AV61WebSession.Get("GFECINI"), 2);
			AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
			AV69FchEmisHasta = context.localUtil.CToD( AV61WebSession.Get("GFECTER"), 2);
			AssignAttri("", false, "AV69FchEmisHasta", context.localUtil.Format(AV69FchEmisHasta, "99/99/9999"));
			AV46RznSocRecep = AV61WebSession.Get("GCLIENTE");
			AssignAttri("", false, "AV46RznSocRecep", AV46RznSocRecep);
			AV50SiiEstado = AV61WebSession.Get("GESTADO");
			AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
			AV75SiiUsrCross = AV61WebSession.Get("GUSUARIO");
			AssignAttri("", false, "AV75SiiUsrCross", AV75SiiUsrCross);
			// An empty end date arrives as DateTime.MinValue and falls back to Gx_date, so the
			// date range always has an upper bound.
			if ( DateTime.MinValue == AV69FchEmisHasta )
			{
				AV69FchEmisHasta = Gx_date;
				AssignAttri("", false, "AV69FchEmisHasta", context.localUtil.Format(AV69FchEmisHasta, "99/99/9999"));
			}
			// Only these three paths are cleared, so they stay empty when cursor 3 returns no row;
			// AV41ParRutaProceso and AV8ParSistemaID keep whatever value they held before.
			AV38ParRutaPDFGraba = "";
			AV39ParRutaPDFLectura = "";
			AV40ParRutaPDFURL = "";
			/* Using cursor H00165 */
			pr_default.execute(3, new Object[] {AV52tbCountry});
			// Reads at most the first row matching AV52tbCountry; the loop ends when getStatus
			// returns 101 or on the break after the first row.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A2ParCodigo = H00165_A2ParCodigo[0];
				A1tbCountry = H00165_A1tbCountry[0];
				A145ParRutaPDFGraba = H00165_A145ParRutaPDFGraba[0];
				n145ParRutaPDFGraba = H00165_n145ParRutaPDFGraba[0];
				A144ParRutaPDFLectura = H00165_A144ParRutaPDFLectura[0];
				n144ParRutaPDFLectura = H00165_n144ParRutaPDFLectura[0];
				A146ParRutaPDFURL = H00165_A146ParRutaPDFURL[0];
				n146ParRutaPDFURL = H00165_n146ParRutaPDFURL[0];
				A3ParRutaProceso = H00165_A3ParRutaProceso[0];
				n3ParRutaProceso = H00165_n3ParRutaProceso[0];
				A111ParSistemaID = H00165_A111ParSistemaID[0];
				n111ParSistemaID = H00165_n111ParSistemaID[0];
				// The stored paths are trimmed so that later string building does not carry
				// padding.
				AV38ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
				AV39ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
				AV40ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
				AV41ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
				AV8ParSistemaID = StringUtil.Trim( A111ParSistemaID);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closes cursor 3 after the loop, whether a row was found or not.
			pr_default.close(3);
			// Fixes the type filter to 52, the code that E18162 maps to "Deliverynote".
			AV55TipoDTE = 52;
			AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
			// The book button starts hidden and is shown again further down only for profiles 1
			// and 2.
			bttBtnlibro_Visible = 0;
			AssignProp("", false, bttBtnlibro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnlibro_Visible), 5, 0), true);
			// When AV11donde is 1, the chassis column, its filter field and its label are all
			// hidden.
			if ( AV11donde == 1 )
			{
				edtGuiaChasis_Visible = 0;
				edtavGuiachasis_Visible = 0;
				AssignProp("", false, edtavGuiachasis_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGuiachasis_Visible), 5, 0), true);
				lblTxtguia_Visible = 0;
				AssignProp("", false, lblTxtguia_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtguia_Visible), 5, 0), true);
			}
			edtavImgtracking_Visible = 0;
			// Profiles 1 and 2 get the book button and the tracking image column; every other
			// profile keeps both hidden.
			if ( ( AV59UsrPerfil == 1 ) || ( AV59UsrPerfil == 2 ) )
			{
				bttBtnlibro_Visible = 1;
				AssignProp("", false, bttBtnlibro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnlibro_Visible), 5, 0), true);
				edtavImgtracking_Visible = 1;
			}
			AV73sw = 0;
			// The type, user and open-count fields are always hidden; they still hold values that
			// other code reads.
			edtavTipodte_Visible = 0;
			AssignProp("", false, edtavTipodte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTipodte_Visible), 5, 0), true);
			edtavUsuario_Visible = 0;
			AssignProp("", false, edtavUsuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsuario_Visible), 5, 0), true);
			edtavUsrgdabiertas_Visible = 0;
			AssignProp("", false, edtavUsrgdabiertas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrgdabiertas_Visible), 5, 0), true);
			// When AV11donde is 3, the cancel image column, the add, all and send buttons, and the
			// AV73sw checkbox are hidden.
			if ( AV11donde == 3 )
			{
				edtavImganular_Visible = 0;
				bttBtnadd_Visible = 0;
				AssignProp("", false, bttBtnadd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnadd_Visible), 5, 0), true);
				bttBtnall_Visible = 0;
				AssignProp("", false, bttBtnall_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnall_Visible), 5, 0), true);
				bttBtnenviar_Visible = 0;
				AssignProp("", false, bttBtnenviar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenviar_Visible), 5, 0), true);
				chkavSw.Visible = 0;
			}
		}

		private void E17162( )
		{
			/* Load Routine */
			returnInSub = false;
			// Default icons for this row. Each icon is stored twice, as a themed image path and as
			// the URL form in the matching _GXI variable, and later branches overwrite both halves
			// together.
			AV77ImgTracking = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
			AV83Imgtracking_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )), null);
			AV21ImgAnular = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
			AV84Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), null);
			AV22ImgSII = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
			AV85Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )), null);
			AV23ImgVisualizar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
			AV86Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), null);
			edtavImgvisualizar_Tooltiptext = "Modificar DTE";
			AV74ImgSend = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
			AV87Imgsend_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), null);
			// State "AN" replaces the cancel, SII and view icons with the same image that
			// AV74ImgSend starts with, and clears the view tooltip.
			if ( StringUtil.StrCmp(A67SiiEstado, "AN") == 0 )
			{
				AV21ImgAnular = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
				AV84Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), null);
				AV22ImgSII = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
				AV85Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), null);
				AV23ImgVisualizar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
				AV86Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), null);
				edtavImgvisualizar_Tooltiptext = "";
			}
			// States "EM", "PS" and "AU" get a print icon, a mail-send icon and a blank view icon;
			// the view icon is set back only for profiles 1 and 2.
			if ( ( StringUtil.StrCmp(A67SiiEstado, "EM") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "PS") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "AU") == 0 ) )
			{
				AV22ImgSII = context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ));
				AV85Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )), null);
				edtavImgsii_Tooltiptext = "Imprimir";
				AV23ImgVisualizar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
				AV86Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), null);
				edtavImgvisualizar_Tooltiptext = "";
				AV74ImgSend = context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( ));
				AV87Imgsend_GXI = GXDbFile.PathToUrl( context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( )), null);
				edtavImgsend_Tooltiptext = "Enviar por Correo";
				if ( ( AV59UsrPerfil == 1 ) || ( AV59UsrPerfil == 2 ) )
				{
					AV23ImgVisualizar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
					AV86Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), null);
					edtavImgvisualizar_Tooltiptext = "Visualizar DTE";
				}
			}
			// Outside AV11donde 3, only states "IN" and "EN" change the SII icon. With AV11donde
			// 3, every state other than "EM", "PS" and "AU" blanks both the SII and view icons.
			if ( AV11donde != 3 )
			{
				if ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 )
				{
					AV22ImgSII = context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( ));
					AV85Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( )), null);
					edtavImgsii_Tooltiptext = "Enviar a SII";
				}
				if ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 )
				{
					AV22ImgSII = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
					AV85Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )), null);
					edtavImgsii_Tooltiptext = "Traer PDF";
					// For state "EN", profiles 1 and 2 get the view icon from the same image as
					// the tracking column, with tooltip "Visualizar DTE".
					if ( ( AV59UsrPerfil == 1 ) || ( AV59UsrPerfil == 2 ) )
					{
						AV23ImgVisualizar = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
						AV86Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )), null);
						edtavImgvisualizar_Tooltiptext = "Visualizar DTE";
					}
				}
			}
			else
			{
				if ( ( StringUtil.StrCmp(A67SiiEstado, "EM") != 0 ) && ( StringUtil.StrCmp(A67SiiEstado, "PS") != 0 ) && ( StringUtil.StrCmp(A67SiiEstado, "AU") != 0 ) )
				{
					AV22ImgSII = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
					AV85Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), null);
					edtavImgsii_Tooltiptext = "";
					AV23ImgVisualizar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
					AV86Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), null);
					edtavImgvisualizar_Tooltiptext = "";
				}
			}
			// The row is emitted only after all icon choices are final; the record counter is
			// advanced afterwards, once per loaded row.
			sendrow_912( ) ;
			sendsecurityrow_912( ) ;
			GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
			/* End function E17162 */
		}

		protected void E18162( )
		{
			/* 'Visualizarpdf' Routine */
			returnInSub = false;
			// Maps the row's type code to the invoice type string: 33 to "Invoice", 34 to
			// "Service", 61 to "Creditnote", 52 to "Deliverynote" and 39 to "Boletas". Any other
			// code leaves AV7InvoiceType as it was.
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
			AV27InvoiceSiglaSII = A14TipoDTE;
			// The numbers become trimmed strings: type 52 gives "52", and folio 1234 gives "1234".
			AV12DTE = StringUtil.Trim( StringUtil.Str( (decimal)(AV27InvoiceSiglaSII), 3, 0));
			AV6InvoiceNumberSII = StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0));
			AssignAttri("", false, "AV6InvoiceNumberSII", AV6InvoiceNumberSII);
			// With no internal folio (0), the invoice number reuses the SII folio string; with
			// A28FolioInterno 987, it becomes "987".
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
			// Outside AV11donde 3, "AN" rows do nothing. "IN" rows are generated and sent, "EM",
			// "PS" and "AU" rows open the PDF, and "EN" rows are handed to copiapdfgd.
			if ( AV11donde != 3 )
			{
				if ( StringUtil.StrCmp(A67SiiEstado, "AN") != 0 )
				{
					if ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 )
					{
						// creadtesiigd returns the XML, the file name and an error flag through
						// its ref parameters; the send below uses the XML and name it filled in.
						new creadtesiigd(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  AV47SAPSIIXML, ref  AV24InvoiceError, ref  AV32Nombre) ;
						AssignAttri("", false, "AV47SAPSIIXML", AV47SAPSIIXML);
						AssignAttri("", false, "AV24InvoiceError", StringUtil.LTrimStr( (decimal)(AV24InvoiceError), 4, 0));
						AssignAttri("", false, "AV32Nombre", AV32Nombre);
						// Error flag 1 marks the document "ER" and skips the send; any other value
						// sends the XML first and only then records state "EN".
						if ( AV24InvoiceError == 1 )
						{
							AV51SiiEstadop = "ER";
							new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  AV51SiiEstadop, ref  AV60Usuario) ;
							AssignAttri("", false, "AV60Usuario", AV60Usuario);
						}
						else
						{
							AV51SiiEstadop = "EN";
							// The literal "IBS" is copied into GXt_char1 because enviaxmlgd takes
							// it by ref.
							GXt_char1 = "IBS";
							new enviaxmlgd(context ).execute( ref  A1tbCountry, ref  AV32Nombre, ref  AV47SAPSIIXML, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char1) ;
							AssignAttri("", false, "AV32Nombre", AV32Nombre);
							AssignAttri("", false, "AV47SAPSIIXML", AV47SAPSIIXML);
							new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  AV51SiiEstadop, ref  AV60Usuario) ;
							AssignAttri("", false, "AV60Usuario", AV60Usuario);
							// The popup receives the country, both invoice numbers, the type code,
							// the user, the row's A67SiiEstado and the current time as URL
							// parameters; the grid is refreshed after it opens.
							context.PopUp(formatLink("infmsggd.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV52tbCountry)),UrlEncode(StringUtil.RTrim(AV7InvoiceType)),UrlEncode(StringUtil.RTrim(AV5InvoiceNumber)),UrlEncode(StringUtil.RTrim(AV6InvoiceNumberSII)),UrlEncode(StringUtil.LTrimStr((decimal)(AV27InvoiceSiglaSII),3,0)),UrlEncode(StringUtil.RTrim(AV60Usuario)),UrlEncode(StringUtil.RTrim(A67SiiEstado)),UrlEncode(DateTimeUtil.FormatDateTimeParm(DateTimeUtil.Now( context)))}, new string[] {"tbCountry","InvoiceType","InvoiceNumber","InvoiceNumberSII","InvoiceSiglaSII","Usuario","SiiEstado","datetime"}) , new Object[] {"AV52tbCountry","AV7InvoiceType","AV5InvoiceNumber","AV6InvoiceNumberSII","AV27InvoiceSiglaSII","AV60Usuario","A67SiiEstado",""});
							context.DoAjaxRefresh();
						}
					}
					else if ( ( StringUtil.StrCmp(A67SiiEstado, "EM") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "PS") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "AU") == 0 ) )
					{
						// Cleared first, so if cursor 4 finds no record an empty string is what
						// gets stored in the session.
						AV56URL = "";
						/* Using cursor H00166 */
						pr_default.execute(4, new Object[] {AV52tbCountry, AV7InvoiceType, AV5InvoiceNumber, AV6InvoiceNumberSII});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A4SAPNumber = H00166_A4SAPNumber[0];
							A113InvoiceNumber = H00166_A113InvoiceNumber[0];
							A96InvoiceType = H00166_A96InvoiceType[0];
							A1tbCountry = H00166_A1tbCountry[0];
							A150SAPSIIXML = H00166_A150SAPSIIXML[0];
							n150SAPSIIXML = H00166_n150SAPSIIXML[0];
							A154SAPSIGPDF = H00166_A154SAPSIGPDF[0];
							n154SAPSIGPDF = H00166_n154SAPSIGPDF[0];
							AV56URL = context.PathToUrl( A154SAPSIGPDF);
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(4);
						// Only a non-empty URL is passed through formatLink; an empty one is
						// stored unchanged.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56URL)) )
						{
							AV56URL = formatLink(AV56URL) ;
						}
						// The PDF URL is handed over through session key "URL", not as a
						// parameter; the window opens infpdf.aspx with no return parameters and
						// with auto-resize on.
						AV61WebSession.Set("URL", AV56URL);
						AV62window.Url = formatLink("infpdf.aspx") ;
						AV62window.SetReturnParms(new Object[] {});
						AV62window.Autoresize = 1;
						context.NewWindow(AV62window);
					}
					else if ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 )
					{
						// copiapdfgd takes every argument by ref, so the variables that may have
						// changed are pushed back to the client before the refresh.
						new copiapdfgd(context ).execute( ref  AV52tbCountry, ref  AV7InvoiceType, ref  AV5InvoiceNumber, ref  AV6InvoiceNumberSII, ref  AV27InvoiceSiglaSII, ref  AV60Usuario, ref  A67SiiEstado) ;
						AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
						AssignAttri("", false, "AV7InvoiceType", AV7InvoiceType);
						AssignAttri("", false, "AV5InvoiceNumber", AV5InvoiceNumber);
						AssignAttri("", false, "AV6InvoiceNumberSII", AV6InvoiceNumberSII);
						AssignAttri("", false, "AV60Usuario", AV60Usuario);
						context.DoAjaxRefresh();
					}
				}
			}
			else
			{
				// With AV11donde 3, only "EM", "PS" and "AU" rows respond, using the same PDF
				// lookup on cursor 5; every other state does nothing.
				if ( ( StringUtil.StrCmp(A67SiiEstado, "EM") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "PS") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "AU") == 0 ) )
				{
					AV56URL = "";
					/* Using cursor H00167 */
					pr_default.execute(5, new Object[] {AV52tbCountry, AV7InvoiceType, AV5InvoiceNumber, AV6InvoiceNumberSII});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A4SAPNumber = H00167_A4SAPNumber[0];
						A113InvoiceNumber = H00167_A113InvoiceNumber[0];
						A96InvoiceType = H00167_A96InvoiceType[0];
						A1tbCountry = H00167_A1tbCountry[0];
						A150SAPSIIXML = H00167_A150SAPSIIXML[0];
						n150SAPSIIXML = H00167_n150SAPSIIXML[0];
						A154SAPSIGPDF = H00167_A154SAPSIGPDF[0];
						n154SAPSIGPDF = H00167_n154SAPSIGPDF[0];
						AV56URL = context.PathToUrl( A154SAPSIGPDF);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(5);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56URL)) )
					{
						AV56URL = formatLink(AV56URL) ;
					}
					AV61WebSession.Set("URL", AV56URL);
					AV62window.Url = formatLink("infpdf.aspx") ;
					AV62window.SetReturnParms(new Object[] {});
					AV62window.Autoresize = 1;
					context.NewWindow(AV62window);
				}
			}
		}
	}
}
