/*
 * Runs the load, defaulting and validation steps of a web form that maintains folio ranges, each
 * keyed by country, system, document code, initial folio and final folio. The mode (INS, UPD, DLT,
 * DSP) decides which buttons show, which key fields can be edited and which defaults apply.
 * standaloneNotModal and standaloneModal prepare the screen, Load0H20 and GetKey0H20 read the row
 * through numbered pr_default cursors, and CheckExtendedTable0H20 validates it before CONFIRM_0H0
 * sets IsConfirmed. Gx_BScreen is shared state: it is 0 while the screen is prepared and 1 during
 * validation, and insert defaults apply only while it is 0. A fields hold current values, Z fields
 * a snapshot taken by ZM0H20, and most changes are pushed to the client through AssignAttri or
 * AssignProp.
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
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class foliosdocumentos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// All navigation and delete controls are hidden in every mode; display and delete modes show
		/// the range read-only, and display mode has no confirm button either.
		/// </summary>
		protected void disable_std_buttons( )
		{
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			imgBtn_first_Visible = 0;
			AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
			imgBtn_first_separator_Visible = 0;
			AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
			imgBtn_previous_Visible = 0;
			AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
			imgBtn_previous_separator_Visible = 0;
			AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
			imgBtn_next_Visible = 0;
			AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
			imgBtn_next_separator_Visible = 0;
			AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
			imgBtn_last_Visible = 0;
			AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
			imgBtn_last_separator_Visible = 0;
			AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
			imgBtn_select_Visible = 0;
			AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
			imgBtn_select_separator_Visible = 0;
			AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
			// Display and delete modes end with DisableAttributes0H20, so the loaded range cannot
			// be edited. In delete mode the enter controls stay visible, which leaves a way to
			// confirm the deletion.
			if ( IsDsp( ) || IsDlt( ) )
			{
				imgBtn_delete2_Visible = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
				imgBtn_delete2_separator_Visible = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
				bttBtn_delete_Visible = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
				// Only display mode also hides the enter image, its separator and the enter
				// button, so nothing can be submitted.
				if ( IsDsp( ) )
				{
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
					imgBtn_enter2_separator_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes0H20( ) ;
			}
		}

		protected void set_caption( )
		{
			// This runs after CONFIRM_0H0 has set IsConfirmed. Delete mode gets the GXM_confdelete
			// message and every other mode gets GXM_mustconfirm.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// A validation pass must succeed before the transaction is confirmed. Delete mode runs
		/// only the delete checks, and other modes run CheckExtendedTable0H20 and then release its
		/// cursor. IsConfirmed becomes 1 only if AnyError is still 0 afterwards, so an error from
		/// BeforeValidate0H20 or from any check leaves the form unconfirmed.
		/// </summary>
		protected void CONFIRM_0H0( )
		{
			BeforeValidate0H20( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0H20( ) ;
				}
				else
				{
					CheckExtendedTable0H20( ) ;
					CloseExtendedTableCursors0H20( ) ;
				}
			}
			if (AnyError == 0)
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption0H0( )
		{
		}
		/// <summary>
		/// Builds the page caption from the session value TITULO plus a Spanish label for the
		/// current mode. In UPD mode, for example, the caption is the TITULO value followed by "
		/// &gt; Actualización". A mode other than the four listed leaves Gx_msg unchanged, so the
		/// label it already holds is reused.
		/// </summary>
		protected void E110H2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Gx_msg = "Ingreso";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					Gx_msg = "Actualización";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						Gx_msg = "Eliminar";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							Gx_msg = "Visualizar";
							AssignAttri("", false, "Gx_msg", Gx_msg);
						}
					}
				}
			}
			lblTxtsoporte_Caption = AV12WebSession.Get("TITULO") + " > " + Gx_msg;
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
		}

		/// <summary>
		/// Keeps the Z copies of the record's fields. With GX_JID 25 or 0, the non-key fields are
		/// copied from the T000H3 cursor buffer for an existing row, or from the current A values
		/// on insert. With -25, which Load0H20 uses right after a read, every field is copied,
		/// including the key parts tbCountry, SistemaID, InvoiceSiglaSII, FolioInicial and
		/// FolioFinal.
		/// </summary>
		protected void ZM0H20( short GX_JID )
		{
			if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z509FolioEnvioSap = T000H3_A509FolioEnvioSap[0];
					Z99FolioUsado = T000H3_A99FolioUsado[0];
					Z206FolioCritico = T000H3_A206FolioCritico[0];
					Z207FolioEmitidos = T000H3_A207FolioEmitidos[0];
					Z208FolioAnulados = T000H3_A208FolioAnulados[0];
					Z100FolioEstado = T000H3_A100FolioEstado[0];
					Z210FolioTolerancia = T000H3_A210FolioTolerancia[0];
					Z616FolioFechaAsignado = T000H3_A616FolioFechaAsignado[0];
					Z618FolioAviso = T000H3_A618FolioAviso[0];
					Z592FolioFechaFinal = T000H3_A592FolioFechaFinal[0];
					Z593FolioFechaInicial = T000H3_A593FolioFechaInicial[0];
				}
				else
				{
					Z509FolioEnvioSap = A509FolioEnvioSap;
					Z99FolioUsado = A99FolioUsado;
					Z206FolioCritico = A206FolioCritico;
					Z207FolioEmitidos = A207FolioEmitidos;
					Z208FolioAnulados = A208FolioAnulados;
					Z100FolioEstado = A100FolioEstado;
					Z210FolioTolerancia = A210FolioTolerancia;
					Z616FolioFechaAsignado = A616FolioFechaAsignado;
					Z618FolioAviso = A618FolioAviso;
					Z592FolioFechaFinal = A592FolioFechaFinal;
					Z593FolioFechaInicial = A593FolioFechaInicial;
				}
			}
			if ( GX_JID == -25 )
			{
				Z141FolioInicial = A141FolioInicial;
				Z98FolioFinal = A98FolioFinal;
				Z509FolioEnvioSap = A509FolioEnvioSap;
				Z99FolioUsado = A99FolioUsado;
				Z206FolioCritico = A206FolioCritico;
				Z207FolioEmitidos = A207FolioEmitidos;
				Z208FolioAnulados = A208FolioAnulados;
				Z100FolioEstado = A100FolioEstado;
				Z210FolioTolerancia = A210FolioTolerancia;
				Z616FolioFechaAsignado = A616FolioFechaAsignado;
				Z618FolioAviso = A618FolioAviso;
				Z592FolioFechaFinal = A592FolioFechaFinal;
				Z593FolioFechaInicial = A593FolioFechaInicial;
				Z1tbCountry = A1tbCountry;
				Z5InvoiceSiglaSII = A5InvoiceSiglaSII;
				Z110SistemaID = A110SistemaID;
			}
		}

		/// <summary>
		/// Setup that does not depend on the mode: it locks the FolioAviso combo and the secondary
		/// delete image, stamps Gx_date with today's date and resets Gx_BScreen to 0 so insert
		/// defaults may apply. It also fills the document-code dropdown for the current country.
		/// </summary>
		protected void standaloneNotModal( )
		{
			cmbFolioAviso.Enabled = 0;
			AssignProp("", false, cmbFolioAviso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFolioAviso.Enabled), 5, 0), true);
			Gx_date = DateTimeUtil.Today( context);
			AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			cmbFolioAviso.Enabled = 0;
			AssignProp("", false, cmbFolioAviso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFolioAviso.Enabled), 5, 0), true);
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			GXAINVOICESIGLASII_html0H20( A1tbCountry) ;
			// Cursor 3 looks up the country and system pair. Status 101 means no row was found,
			// which records a foreign-key error and sets AnyError, but the method carries on and
			// the cursor is closed either way.
			pr_default.execute(3, new Object[] {A1tbCountry, A110SistemaID});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("No existe 'Sistemas Nortauto LANRABEX'.", "ForeignKeyNotFound", 1, "SISTEMAID");
				AnyError = 1;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// The three key parts a user can type (document code, initial folio and final folio) are
		/// editable only outside update and delete. In those two modes the fields are overwritten
		/// from AV10InvoiceSiglaSII, AV8FolioInicial and AV7FolioFinal, so the row being changed
		/// cannot be re-keyed from the form.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsUpd( ) || IsDlt( ) )
			{
				dynInvoiceSiglaSII.Enabled = 0;
				AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynInvoiceSiglaSII.Enabled), 5, 0), true);
			}
			else
			{
				dynInvoiceSiglaSII.Enabled = 1;
				AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynInvoiceSiglaSII.Enabled), 5, 0), true);
			}
			if ( IsUpd( ) || IsDlt( ) )
			{
				edtFolioInicial_Enabled = 0;
				AssignProp("", false, edtFolioInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInicial_Enabled), 5, 0), true);
			}
			else
			{
				edtFolioInicial_Enabled = 1;
				AssignProp("", false, edtFolioInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInicial_Enabled), 5, 0), true);
			}
			if ( IsUpd( ) || IsDlt( ) )
			{
				edtFolioFinal_Enabled = 0;
				AssignProp("", false, edtFolioFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFinal_Enabled), 5, 0), true);
			}
			else
			{
				edtFolioFinal_Enabled = 1;
				AssignProp("", false, edtFolioFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFinal_Enabled), 5, 0), true);
			}
			if ( IsUpd( ) || IsDlt( ) )
			{
				dynInvoiceSiglaSII.Enabled = 0;
				AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynInvoiceSiglaSII.Enabled), 5, 0), true);
			}
			if ( IsUpd( ) || IsDlt( ) )
			{
				edtFolioInicial_Enabled = 0;
				AssignProp("", false, edtFolioInicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInicial_Enabled), 5, 0), true);
			}
			if ( IsUpd( ) || IsDlt( ) )
			{
				edtFolioFinal_Enabled = 0;
				AssignProp("", false, edtFolioFinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioFinal_Enabled), 5, 0), true);
			}
			// The enter image is disabled only in display mode and enabled in every other mode.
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
			if ( IsUpd( ) || IsDlt( ) )
			{
				A98FolioFinal = AV7FolioFinal;
				AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
			}
			if ( IsUpd( ) || IsDlt( ) )
			{
				A141FolioInicial = AV8FolioInicial;
				AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
			}
			if ( IsUpd( ) || IsDlt( ) )
			{
				A5InvoiceSiglaSII = AV10InvoiceSiglaSII;
				AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
			}
			// Insert defaults apply only while Gx_BScreen is 0, that is while the screen is
			// prepared and not during CheckExtendedTable0H20. This keeps them from overwriting
			// values entered by then. An unset status of 0 becomes 2.
			if ( IsIns() && ( A100FolioEstado == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A100FolioEstado = 2;
				n100FolioEstado = false;
				AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
			}
			// Assigning 0 to a value that is already 0 only clears the null flag n618FolioAviso,
			// so the row stores 0 instead of null.
			if ( IsIns() && ( A618FolioAviso == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A618FolioAviso = 0;
				n618FolioAviso = false;
				AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
			}
			// An empty assignment date (DateTime.MinValue) defaults to Gx_date, the date set in
			// standaloneNotModal, so that method must run first.
			if ( IsIns() && (DateTime.MinValue==A616FolioFechaAsignado) && ( Gx_BScreen == 0 ) )
			{
				A616FolioFechaAsignado = Gx_date;
				n616FolioFechaAsignado = false;
				AssignAttri("", false, "A616FolioFechaAsignado", context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999"));
			}
		}

		/// <summary>
		/// Reads the row with cursor 4 using all five key parts. On a hit, each field and its n
		/// null flag are copied from the T000H6 buffer, most are pushed to the client
		/// (FolioEmitidos and FolioAnulados are not), and ZM0H20(-25) snapshots them. RcdFound20
		/// becomes 1 on a hit and is left as it was on a miss. OnLoadActions0H20 runs in both
		/// cases.
		/// </summary>
		protected void Load0H20( )
		{
			pr_default.execute(4, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound20 = 1;
				A509FolioEnvioSap = T000H6_A509FolioEnvioSap[0];
				n509FolioEnvioSap = T000H6_n509FolioEnvioSap[0];
				AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
				A99FolioUsado = T000H6_A99FolioUsado[0];
				n99FolioUsado = T000H6_n99FolioUsado[0];
				AssignAttri("", false, "A99FolioUsado", StringUtil.LTrimStr( (decimal)(A99FolioUsado), 10, 0));
				A206FolioCritico = T000H6_A206FolioCritico[0];
				n206FolioCritico = T000H6_n206FolioCritico[0];
				AssignAttri("", false, "A206FolioCritico", StringUtil.LTrimStr( (decimal)(A206FolioCritico), 10, 0));
				A207FolioEmitidos = T000H6_A207FolioEmitidos[0];
				n207FolioEmitidos = T000H6_n207FolioEmitidos[0];
				A208FolioAnulados = T000H6_A208FolioAnulados[0];
				n208FolioAnulados = T000H6_n208FolioAnulados[0];
				A100FolioEstado = T000H6_A100FolioEstado[0];
				n100FolioEstado = T000H6_n100FolioEstado[0];
				AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
				A210FolioTolerancia = T000H6_A210FolioTolerancia[0];
				n210FolioTolerancia = T000H6_n210FolioTolerancia[0];
				AssignAttri("", false, "A210FolioTolerancia", StringUtil.LTrimStr( (decimal)(A210FolioTolerancia), 10, 0));
				A616FolioFechaAsignado = T000H6_A616FolioFechaAsignado[0];
				n616FolioFechaAsignado = T000H6_n616FolioFechaAsignado[0];
				AssignAttri("", false, "A616FolioFechaAsignado", context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999"));
				A618FolioAviso = T000H6_A618FolioAviso[0];
				n618FolioAviso = T000H6_n618FolioAviso[0];
				AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
				A592FolioFechaFinal = T000H6_A592FolioFechaFinal[0];
				n592FolioFechaFinal = T000H6_n592FolioFechaFinal[0];
				AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
				A593FolioFechaInicial = T000H6_A593FolioFechaInicial[0];
				n593FolioFechaInicial = T000H6_n593FolioFechaInicial[0];
				AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
				ZM0H20( -25) ;
			}
			pr_default.close(4);
			OnLoadActions0H20( ) ;
		}

		/// <summary>
		/// Computes derived values the same way as CheckExtendedTable0H20. Document code 52 forces
		/// FolioEnvioSap to 1. Otherwise an insert whose flag is 0 only marks that 0 as not null.
		/// </summary>
		protected void OnLoadActions0H20( )
		{
			if ( A5InvoiceSiglaSII == 52 )
			{
				A509FolioEnvioSap = 1;
				n509FolioEnvioSap = false;
				AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
			}
			else
			{
				if ( IsIns() && ( A509FolioEnvioSap == 0 ) && ( Gx_BScreen == 0 ) )
				{
					A509FolioEnvioSap = 0;
					n509FolioEnvioSap = false;
					AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
				}
			}
			// On an insert with no used folio yet, the last used number starts one below the
			// range. For initial 100 and final 199, FolioUsado becomes 99 and FolioFaltante
			// becomes 199 - 99 = 100.
			if ( IsIns() && (0==A99FolioUsado) && ( Gx_BScreen == 0 ) )
			{
				A99FolioUsado = (long)(A141FolioInicial-1);
				n99FolioUsado = false;
				AssignAttri("", false, "A99FolioUsado", StringUtil.LTrimStr( (decimal)(A99FolioUsado), 10, 0));
			}
			// FolioFaltante is recomputed on every load, whether or not a row was found, so it
			// follows the current FolioFinal and FolioUsado. For example, final 199 and used 150
			// give 49.
			A211FolioFaltante = (long)(A98FolioFinal-A99FolioUsado);
			AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrimStr( (decimal)(A211FolioFaltante), 10, 0));
		}

		/// <summary>
		/// Full validation before confirmation. Gx_BScreen is set to 1 before standaloneModal runs,
		/// which keeps its insert defaults from overwriting entered values while still resetting
		/// the key parts in update and delete. A failing check adds a message, sets AnyError to 1
		/// and moves focus to the field, but later checks still run, so several errors can be
		/// reported at once.
		/// </summary>
		protected void CheckExtendedTable0H20( )
		{
			nIsDirty_20 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// Cursor 2 checks that the document code exists for the country. Status 101 raises the
			// foreign-key error, and focus moves to the document-code dropdown.
			pr_default.execute(2, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, "INVOICESIGLASII");
				AnyError = 1;
				GX_FocusControl = dynInvoiceSiglaSII_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(2);
			// pvalidafolio checks the final folio against other ranges for this country and code.
			// It runs only on insert with a non-zero final folio. Its result comes back in
			// AV11existe, and the by-reference arguments are pushed back to the client.
			if ( ! (0==A98FolioFinal) && IsIns( ) )
			{
				new pvalidafolio(context ).execute( ref  A1tbCountry, ref  A98FolioFinal, ref  A5InvoiceSiglaSII, ref  AV11existe) ;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
				AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
				AssignAttri("", false, "AV11existe", StringUtil.LTrimStr( (decimal)(AV11existe), 4, 0));
			}
			// A value of 1 in AV11existe rejects the insert. The guard repeats the insert and
			// non-zero conditions of the call above, so the flag is acted on only under those
			// conditions.
			if ( ( AV11existe == 1 ) && ! (0==A98FolioFinal) && IsIns( ) )
			{
				GX_msglist.addItem("Folio Final ya Existe en Otro Intervalo", 1, "FOLIOFINAL");
				AnyError = 1;
				GX_FocusControl = edtFolioFinal_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Each of the three dates must be empty or fall on or after 1 January 1753, compared
			// without the time part. An empty date passes.
			if ( ! ( (DateTime.MinValue==A616FolioFechaAsignado) || ( DateTimeUtil.ResetTime ( A616FolioFechaAsignado ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Asignado fuera de rango", "OutOfRange", 1, "FOLIOFECHAASIGNADO");
				AnyError = 1;
				GX_FocusControl = edtFolioFechaAsignado_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A592FolioFechaFinal) || ( DateTimeUtil.ResetTime ( A592FolioFechaFinal ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Final fuera de rango", "OutOfRange", 1, "FOLIOFECHAFINAL");
				AnyError = 1;
				GX_FocusControl = edtFolioFechaFinal_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A593FolioFechaInicial) || ( DateTimeUtil.ResetTime ( A593FolioFechaInicial ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Inicial fuera de rango", "OutOfRange", 1, "FOLIOFECHAINICIAL");
				AnyError = 1;
				GX_FocusControl = edtFolioFechaInicial_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The same rule as in OnLoadActions0H20 applies here: code 52 forces FolioEnvioSap to
			// 1, and assigning a derived value sets nIsDirty_20, which starts this method at 0.
			if ( A5InvoiceSiglaSII == 52 )
			{
				nIsDirty_20 = 1;
				A509FolioEnvioSap = 1;
				n509FolioEnvioSap = false;
				AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
			}
			else
			{
				if ( IsIns() && ( A509FolioEnvioSap == 0 ) && ( Gx_BScreen == 0 ) )
				{
					nIsDirty_20 = 1;
					A509FolioEnvioSap = 0;
					n509FolioEnvioSap = false;
					AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
				}
			}
			if ( IsIns() && (0==A99FolioUsado) && ( Gx_BScreen == 0 ) )
			{
				nIsDirty_20 = 1;
				A99FolioUsado = (long)(A141FolioInicial-1);
				n99FolioUsado = false;
				AssignAttri("", false, "A99FolioUsado", StringUtil.LTrimStr( (decimal)(A99FolioUsado), 10, 0));
			}
			// FolioFaltante is always recomputed here, and the record is marked dirty. For
			// example, final 500 and used 420 give 80.
			nIsDirty_20 = 1;
			A211FolioFaltante = (long)(A98FolioFinal-A99FolioUsado);
			AssignAttri("", false, "A211FolioFaltante", StringUtil.LTrimStr( (decimal)(A211FolioFaltante), 10, 0));
		}

		/// <summary>
		/// Releases cursor 2, which CheckExtendedTable0H20 opens. CONFIRM_0H0 calls this straight
		/// after those checks.
		/// </summary>
		protected void CloseExtendedTableCursors0H20( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side check of the document code. Cursor 5 looks up the country and
		/// code, and the reply is written directly as text. A found code produces [[]], and a
		/// missing one produces [[],101] along with the foreign-key message.
		/// </summary>
		protected void gxLoad_26( string A1tbCountry ,
                                  short A5InvoiceSiglaSII )
		{
			pr_default.execute(5, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, "INVOICESIGLASII");
				AnyError = 1;
				GX_FocusControl = dynInvoiceSiglaSII_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(5) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(5);
		}

		/// <summary>
		/// Tests whether a row exists for the current five-part key, using cursor 6. RcdFound20
		/// becomes 1 when a row matches and 0 otherwise, and no field is loaded.
		/// </summary>
		protected void GetKey0H20( )
		{
			pr_default.execute(6, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound20 = 1;
			}
			else
			{
				RcdFound20 = 0;
			}
			pr_default.close(6);
		}
	}
}
