/*
 * Draws and runs the maintenance page for one field rule, keyed by country and field name,
 * together with a grid of document types. A request goes through standaloneStartup. First,
 * standaloneStartupServer runs the start event that builds the caption. On a post it reads the
 * form into the current (A) and old (Z) values and checks the hidden-field hashes; on a plain
 * request it loads the rule the URL names. Process then sends the posted event to btn_enter,
 * btn_delete or the cancel return. Gx_mode and AnyError are shared by every step: several methods
 * switch the mode for a moment and must restore it, and once AnyError is set, later steps skip
 * their work and DrawControls redraws the posted grid rows. The Valid_ methods and gxLoad_9 answer
 * separate client requests.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class dtesignatureestructura : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// The view: the caption, the standard buttons, the field rule with its labels, the grid of
		/// document types (the rows read back on an error, else the stored ones, then blank rows to
		/// add more outside display and delete modes) and the confirm, cancel and delete buttons.
		/// </summary>
		protected void DrawControls( )
		{
			// The caption comes from lblTxtsoporte_Caption, which the start event E11022 sets to
			// the session title followed by the mode's label.
			GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
			context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
			GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
			// Confirm is the only image button whose enabled state varies: standaloneModal sets it
			// to 0 in display mode and to 1 otherwise.
			GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
			// The delete image button takes imgBtn_delete2_Enabled, which standaloneNotModal
			// always sets to 0; disable_std_buttons also hides it.
			GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
			context.WriteHtmlText( "</div>") ;
			context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Text values are right-trimmed before drawing, so trailing padding does not reach the
			// edit box.
			GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdtename_Internalname, "Campo", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtDTEName_Internalname, StringUtil.RTrim( A6DTEName), edtDTEName_Enabled, 40, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdtecabecera_Internalname, "Cabecera", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, cmbDTECabecera, StringUtil.RTrim( A89DTECabecera), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdterepite_Internalname, "Repite", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Numbers are drawn with up to 4 digits and no decimals, then left-trimmed; for
			// example, A90DTERepite = 12 is drawn as "12".
			GxWebStd.gx_single_line_edit( context, edtDTERepite_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A90DTERepite), 4, 0, ",", "")), edtDTERepite_Enabled, 4, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdtedescripcion_Internalname, "Descripción", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtDTEDescripcion_Internalname, StringUtil.RTrim( A91DTEDescripcion), edtDTEDescripcion_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdteobservacion_Internalname, "Observación", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// Unlike the other text fields, the observation is written untrimmed and with a length
			// of 0.
			GxWebStd.gx_single_line_edit( context, edtDTEObservacion_Internalname, A137DTEObservacion, edtDTEObservacion_Enabled, 0, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdtemandatorio_Internalname, "Mandatorio", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, cmbDTEMandatorio, StringUtil.RTrim( A7DTEMandatorio), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdtelargo_Internalname, "Largo", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtDTELargo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A92DTELargo), 4, 0, ",", "")), edtDTELargo_Enabled, 4, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdtelinea_Internalname, "Línea", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtDTELinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93DTELinea), 4, 0, ",", "")), edtDTELinea_Enabled, 4, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockdteaceptavacio_Internalname, "Acepta vacío", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The box is checked when the value formats as "1", so only A10DTEAceptaVacio = 1
			// shows as checked.
			GxWebStd.gx_checkbox_ctrl( context, chkDTEAceptaVacio_Internalname, StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0), chkDTEAceptaVacio.Enabled, "1", "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			GxWebStd.gx_label_ctrl( context, lblTitleinvoice_Internalname, "Tipos de documento", 1, "TextBlockTitle");
			/* Grid of document types */
			StartGridControl103( ) ;
			// The row index restarts at 0 before either branch fills the grid.
			nGXsfl_103_idx = 0;
			// After a post that produced an error, the rows are rebuilt from the form and not
			// reread from the database, so the user's entries and the error marks survive the
			// redraw.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
			{
				/* The posted rows, as the user left them. */
				sMode3 = Gx_mode;
				// Loops while the index is below nRC_GXsfl_103, the row count posted with the form
				// and read in standaloneStartupServer.
				while ( nGXsfl_103_idx < nRC_GXsfl_103 )
				{
					ReadRow023( ) ;
					// A posted row that was never stored (nRcdExists_3 = 0) is drawn in insert
					// mode; any other row takes the page's mode, which was saved in sMode3 and is
					// restored after the loop.
					Gx_mode = ( ( nRcdExists_3 == 0 ) ? "INS" : sMode3);
					standaloneModal023( ) ;
					SendRow023( ) ;
				}
				Gx_mode = sMode3;
			}
			else
			{
				/* The stored rows of the field rule. */
				ScanStart023( ) ;
				// The scan sets RcdFound3; the loop adds one row per stored document type until it
				// drops to 0.
				while ( RcdFound3 != 0 )
				{
					init_level_properties3( ) ;
					standaloneModal023( ) ;
					getByPrimaryKey023( ) ;
					// Rows read from the database are marked as existing, unchanged and not
					// deleted, so a later post can tell them apart from blank rows.
					nRcdExists_3 = 1;
					nIsMod_3 = 0;
					nRcdDeleted_3 = 0;
					AddRow023( ) ;
					ScanNext023( ) ;
				}
				ScanEnd023( ) ;
				// Five blank rows follow the stored ones. The error branch leaves nBlankRcdCount3
				// as it was.
				nBlankRcdCount3 = 5;
			}
			// Display and delete modes get no blank rows, because the grid cannot be extended
			// there.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				/* Blank rows to add document types. */
				sMode3 = Gx_mode;
				// Blank rows are prepared in insert mode with all values reset; the page's mode
				// returns at the end of the block.
				Gx_mode = "INS";
				InitAll023( ) ;
				init_level_properties3( ) ;
				nRcdExists_3 = 0;
				nIsMod_3 = 0;
				nRcdDeleted_3 = 0;
				// The count adds nBlankRcdUsr3 to nBlankRcdCount3; with 0 and 5 the loop below
				// adds 5 rows.
				nBlankRcdCount3 = (short)(nBlankRcdUsr3+nBlankRcdCount3);
				while ( nBlankRcdCount3 > 0 )
				{
					standaloneNotModal023( ) ;
					standaloneModal023( ) ;
					AddRow023( ) ;
					nBlankRcdCount3 = (short)(nBlankRcdCount3-1);
				}
				Gx_mode = sMode3;
			}
			// The header names four columns: Tipo, Documento, Estado and Obligatorio.
			context.WriteHtmlText( "<table id=\""+subGriddtesignatureestructura_invoice_Internalname+"\" class=\""+subGriddtesignatureestructura_invoice_Class+"\"><thead><tr><th>Tipo</th><th>Documento</th><th>Estado</th><th>Obligatorio</th></tr></thead><tbody>") ;
			// Writes out the rows held by the grid container between the header and the closing
			// tags.
			context.WriteHtmlText( Griddtesignatureestructura_invoiceContainer.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Has no body, so no caption is reset here.
		/// </summary>
		protected void ResetCaption020( )
		{
		}

		protected void E11022( )
		{
			/* 'DoLoadMode' Routine */
			returnInSub = false;
			// Picks a caption label for each of the four modes. Any other mode leaves Gx_msg as it
			// was.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Gx_msg = "Ingreso";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				Gx_msg = "Actualización";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				Gx_msg = "Eliminar";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				Gx_msg = "Visualizar";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			// The caption joins the session value "TITULO", " > " and the label. With a title of
			// "Campos" in update mode it reads "Campos > Actualización".
			lblTxtsoporte_Caption = AV8WebSession.Get("TITULO")+" > "+Gx_msg;
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
		}

		/// <summary>
		/// Copies current values into the old-value (Z) set. JID 3 or 0 takes them from cursor T00026
		/// when not inserting and from the screen values when inserting; JID -3, after a load, also
		/// copies the keys.
		/// </summary>
		protected void ZM022( short GX_JID )
		{
			// Only JID 3 or 0 copy the non-key values. Outside insert mode they come from the row
			// that cursor T00026 last read, so getByPrimaryKey calls this before it overwrites the
			// A fields.
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z89DTECabecera = T00026_A89DTECabecera[0];
					Z90DTERepite = T00026_A90DTERepite[0];
					Z91DTEDescripcion = T00026_A91DTEDescripcion[0];
					Z92DTELargo = T00026_A92DTELargo[0];
					Z93DTELinea = T00026_A93DTELinea[0];
					Z7DTEMandatorio = T00026_A7DTEMandatorio[0];
					Z10DTEAceptaVacio = T00026_A10DTEAceptaVacio[0];
				}
				else
				{
					Z89DTECabecera = A89DTECabecera;
					Z90DTERepite = A90DTERepite;
					Z91DTEDescripcion = A91DTEDescripcion;
					Z92DTELargo = A92DTELargo;
					Z93DTELinea = A93DTELinea;
					Z7DTEMandatorio = A7DTEMandatorio;
					Z10DTEAceptaVacio = A10DTEAceptaVacio;
				}
			}
			// JID -3 also copies the key parts and the observation, so after a load every Z value
			// matches the loaded row.
			if ( GX_JID == -3 )
			{
				Z6DTEName = A6DTEName;
				Z89DTECabecera = A89DTECabecera;
				Z90DTERepite = A90DTERepite;
				Z91DTEDescripcion = A91DTEDescripcion;
				Z137DTEObservacion = A137DTEObservacion;
				Z92DTELargo = A92DTELargo;
				Z93DTELinea = A93DTELinea;
				Z7DTEMandatorio = A7DTEMandatorio;
				Z10DTEAceptaVacio = A10DTEAceptaVacio;
				Z1tbCountry = A1tbCountry;
			}
		}

		/// <summary>
		/// Runs in every mode: it disables the delete image button and checks that the country
		/// exists.
		/// </summary>
		protected void standaloneNotModal( )
		{
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			/* Using cursor T00027 */
			pr_default.execute(5, new Object[] {A1tbCountry});
			// Status 101 means the cursor found no row: the country is unknown, so an error is
			// raised against TBCOUNTRY.
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// The field's name is the key: it is locked in update and delete, where it comes from the
		/// page's parameter. A new rule accepts empty values (DTEAceptaVacio 0) unless told otherwise.
		/// </summary>
		protected void standaloneModal( )
		{
			// The field name is the key, so it can be edited only in insert and display modes.
			if ( IsUpd( ) || IsDlt( ) )
			{
				edtDTEName_Enabled = 0;
				AssignProp("", false, edtDTEName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTEName_Enabled), 5, 0), true);
			}
			else
			{
				edtDTEName_Enabled = 1;
				AssignProp("", false, edtDTEName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTEName_Enabled), 5, 0), true);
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
			// In update and delete the name comes from AV7DTEName, the page's parameter read from
			// "vDTENAME" on a post, and not from the edit box.
			if ( IsUpd( ) || IsDlt( ) )
			{
				A6DTEName = AV7DTEName;
				AssignAttri("", false, "A6DTEName", A6DTEName);
			}
			// This applies only in insert mode and only while Gx_BScreen is 0. It keeps the value
			// 0 but clears its null flag, so 0 is stored as a value. CheckExtendedTable022 sets
			// Gx_BScreen to 1, which skips this step.
			if ( IsIns( ) && (0==A10DTEAceptaVacio) && ( Gx_BScreen == 0 ) )
			{
				A10DTEAceptaVacio = 0;
				n10DTEAceptaVacio = false;
				AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
			}
		}

		/// <summary>
		/// Reads the non-key columns of the rule with cursor T00028, by country and name.
		/// </summary>
		protected void Load022( )
		{
			/* Using cursor T00028 */
			pr_default.execute(6, new Object[] {A1tbCountry, A6DTEName});
			// Each value comes with its null flag (the n fields), which the write methods use to
			// tell null from zero or empty.
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound2 = 1;
				A89DTECabecera = T00028_A89DTECabecera[0];
				n89DTECabecera = T00028_n89DTECabecera[0];
				AssignAttri("", false, "A89DTECabecera", A89DTECabecera);
				A90DTERepite = T00028_A90DTERepite[0];
				n90DTERepite = T00028_n90DTERepite[0];
				AssignAttri("", false, "A90DTERepite", StringUtil.LTrimStr( (decimal)(A90DTERepite), 4, 0));
				A91DTEDescripcion = T00028_A91DTEDescripcion[0];
				n91DTEDescripcion = T00028_n91DTEDescripcion[0];
				AssignAttri("", false, "A91DTEDescripcion", A91DTEDescripcion);
				A137DTEObservacion = T00028_A137DTEObservacion[0];
				n137DTEObservacion = T00028_n137DTEObservacion[0];
				AssignAttri("", false, "A137DTEObservacion", A137DTEObservacion);
				A92DTELargo = T00028_A92DTELargo[0];
				n92DTELargo = T00028_n92DTELargo[0];
				AssignAttri("", false, "A92DTELargo", StringUtil.LTrimStr( (decimal)(A92DTELargo), 4, 0));
				A93DTELinea = T00028_A93DTELinea[0];
				n93DTELinea = T00028_n93DTELinea[0];
				AssignAttri("", false, "A93DTELinea", StringUtil.LTrimStr( (decimal)(A93DTELinea), 4, 0));
				A7DTEMandatorio = T00028_A7DTEMandatorio[0];
				n7DTEMandatorio = T00028_n7DTEMandatorio[0];
				AssignAttri("", false, "A7DTEMandatorio", A7DTEMandatorio);
				A10DTEAceptaVacio = T00028_A10DTEAceptaVacio[0];
				n10DTEAceptaVacio = T00028_n10DTEAceptaVacio[0];
				AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
				// Once the values are in place, the old-value set is brought in line with them.
				ZM022( -3) ;
			}
			pr_default.close(6);
			// The on-load actions always run, whether or not a row was found; here they have no
			// body.
			OnLoadActions022( ) ;
		}

		protected void OnLoadActions022( )
		{
		}

		protected void CheckExtendedTable022( )
		{
			// Marks the rule as not dirty and reruns the mode rules with Gx_BScreen = 1, so the
			// insert default for DTEAceptaVacio is skipped.
			nIsDirty_2 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors022( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers the client's lookup of a document type: its description, and a trailing 101 when
		/// the country has no such type.
		/// </summary>
		protected void gxLoad_9( string A1tbCountry ,
		                         short A5InvoiceSiglaSII )
		{
			/* Using cursor T00024 */
			pr_default.execute(2, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
			// An unknown document type for this country raises an error and puts the focus on
			// InvoiceSiglaSII.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, "INVOICESIGLASII");
				AnyError = 1;
				GX_FocusControl = edtInvoiceSiglaSII_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description is taken from the cursor's buffer in both cases before the reply is
			// written.
			A136InvoiceSiglaDescripcion = T00024_A136InvoiceSiglaDescripcion[0];
			n136InvoiceSiglaDescripcion = T00024_n136InvoiceSiglaDescripcion[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			// The reply is a JSON-like array. A found type with the description "Factura" gives
			// [["Factura"]]; a missing one gives [["..."],101].
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A136InvoiceSiglaDescripcion))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(2) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(2);
		}

		/// <summary>
		/// Tests only whether the key exists: RcdFound2 becomes 1 or 0, and no columns are copied.
		/// </summary>
		protected void GetKey022( )
		{
			/* Using cursor T00029 */
			pr_default.execute(7, new Object[] {A1tbCountry, A6DTEName});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound2 = 1;
			}
			else
			{
				RcdFound2 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Loads the field rule by country and name. A rule of another country is not taken.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T00026 */
			pr_default.execute(4, new Object[] {A1tbCountry, A6DTEName});
			// A row is taken only when it exists and its country matches A1tbCountry exactly.
			if ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T00026_A1tbCountry[0], A1tbCountry) == 0 ) )
			{
				// Fills the old values before the A fields are overwritten. Outside insert mode
				// they come from the same cursor row.
				ZM022( 3) ;
				RcdFound2 = 1;
				A6DTEName = T00026_A6DTEName[0];
				AssignAttri("", false, "A6DTEName", A6DTEName);
				A89DTECabecera = T00026_A89DTECabecera[0];
				n89DTECabecera = T00026_n89DTECabecera[0];
				AssignAttri("", false, "A89DTECabecera", A89DTECabecera);
				A90DTERepite = T00026_A90DTERepite[0];
				n90DTERepite = T00026_n90DTERepite[0];
				AssignAttri("", false, "A90DTERepite", StringUtil.LTrimStr( (decimal)(A90DTERepite), 4, 0));
				A91DTEDescripcion = T00026_A91DTEDescripcion[0];
				n91DTEDescripcion = T00026_n91DTEDescripcion[0];
				AssignAttri("", false, "A91DTEDescripcion", A91DTEDescripcion);
				A137DTEObservacion = T00026_A137DTEObservacion[0];
				n137DTEObservacion = T00026_n137DTEObservacion[0];
				AssignAttri("", false, "A137DTEObservacion", A137DTEObservacion);
				A92DTELargo = T00026_A92DTELargo[0];
				n92DTELargo = T00026_n92DTELargo[0];
				AssignAttri("", false, "A92DTELargo", StringUtil.LTrimStr( (decimal)(A92DTELargo), 4, 0));
				A93DTELinea = T00026_A93DTELinea[0];
				n93DTELinea = T00026_n93DTELinea[0];
				AssignAttri("", false, "A93DTELinea", StringUtil.LTrimStr( (decimal)(A93DTELinea), 4, 0));
				A7DTEMandatorio = T00026_A7DTEMandatorio[0];
				n7DTEMandatorio = T00026_n7DTEMandatorio[0];
				AssignAttri("", false, "A7DTEMandatorio", A7DTEMandatorio);
				A10DTEAceptaVacio = T00026_A10DTEAceptaVacio[0];
				n10DTEAceptaVacio = T00026_n10DTEAceptaVacio[0];
				AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
				// The key parts become the old key, which btn_enter and btn_delete later compare
				// with the current key to detect a changed key.
				Z1tbCountry = A1tbCountry;
				Z6DTEName = A6DTEName;
				// Load022 runs in display mode and the previous mode is restored afterwards.
				// Callers rely on Gx_mode being unchanged on return.
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load022( ) ;
				// A load that raised an error counts as not found, and the non-key values are
				// cleared.
				if ( AnyError == 1 )
				{
					RcdFound2 = 0;
					InitializeNonKey022( ) ;
				}
				Gx_mode = sMode2;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key values are cleared and the display-mode rules
				// are applied, again inside a saved and restored mode.
				RcdFound2 = 0;
				InitializeNonKey022( ) ;
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode2;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(4);
		}

		protected void getEqualNoModal( )
		{
			// GetKey022 sets RcdFound2 first; getByPrimaryKey then sets it again from its own
			// read.
			GetKey022( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// The action depends on whether the key exists and on whether it was changed since the
		/// record was loaded (A compared with Z).
		/// </summary>
		protected void btn_enter( )
		{
			// Records that a key was pressed, then refreshes RcdFound2 so the branches below act
			// on the current state of the database.
			nKeyPressed = 1;
			GetKey022( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtDTEName_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert022( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound2 == 1 )
				{
					// The key no longer matches the loaded record. The name is put back from Z and
					// the change is rejected, so a key cannot be edited in place.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A6DTEName, Z6DTEName) != 0 ) )
					{
						A6DTEName = Z6DTEName;
						AssignAttri("", false, "A6DTEName", A6DTEName);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// With an unchanged key in delete mode, the record is deleted and AfterTrn
						// shows the result.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtDTEName_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update022( ) ;
						GX_FocusControl = edtDTEName_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row has this key, and the key differs from the loaded one: the new key is
					// inserted as a new rule.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A6DTEName, Z6DTEName) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edtDTEName_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert022( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// An unchanged key whose row is gone means that, in update mode, the
						// record was deleted elsewhere; any other mode inserts it.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtDTEName_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert022( ) ;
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
			// A successful update or delete sets nUserReturn, the same flag that the cancel event
			// sets. Errors keep the page open.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		protected void btn_delete( )
		{
			// Deleting also requires the current key to equal the loaded one; otherwise the name
			// is restored and an error is raised.
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A6DTEName, Z6DTEName) != 0 ) )
			{
				A6DTEName = Z6DTEName;
				AssignAttri("", false, "A6DTEName", A6DTEName);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtDTEName_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void standaloneStartup( )
		{
			// The order matters. The form is read and the rules are applied before the buttons are
			// hidden, and Process runs the posted event last, on the values already read.
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Runs the start event, then reads the posted form: the saved (Z) values, the hidden values and
		/// the fields, checks the hidden fields' hashes and runs the rules that need no mode. A plain
		/// request instead loads the field rule that the URL names, outside insert mode.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 while the start event runs and 1 afterwards.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E11022 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// When the start event raised an error, no form is read and no record is loaded.
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z1tbCountry = cgiGet( "Z1tbCountry");
					Z6DTEName = cgiGet( "Z6DTEName");
					Z89DTECabecera = cgiGet( "Z89DTECabecera");
					Z90DTERepite = (short)(context.localUtil.CToN( cgiGet( "Z90DTERepite"), ",", "."));
					Z91DTEDescripcion = cgiGet( "Z91DTEDescripcion");
					Z92DTELargo = (short)(context.localUtil.CToN( cgiGet( "Z92DTELargo"), ",", "."));
					Z93DTELinea = (short)(context.localUtil.CToN( cgiGet( "Z93DTELinea"), ",", "."));
					Z7DTEMandatorio = cgiGet( "Z7DTEMandatorio");
					Z10DTEAceptaVacio = (short)(context.localUtil.CToN( cgiGet( "Z10DTEAceptaVacio"), ",", "."));
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// The mode and the grid's row count are taken from the form; DrawControls uses
					// nRC_GXsfl_103 to rebuild the posted rows.
					Gx_mode = cgiGet( "Mode");
					nRC_GXsfl_103 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_103"), ",", "."));
					AV7DTEName = cgiGet( "vDTENAME");
					/* Read variables values. */
					A1tbCountry = cgiGet( edttbCountry_Internalname);
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A6DTEName = cgiGet( edtDTEName_Internalname);
					AssignAttri("", false, "A6DTEName", A6DTEName);
					cmbDTECabecera.Name = cmbDTECabecera_Internalname;
					cmbDTECabecera.CurrentValue = cgiGet( cmbDTECabecera_Internalname);
					A89DTECabecera = cgiGet( cmbDTECabecera_Internalname);
					n89DTECabecera = false;
					AssignAttri("", false, "A89DTECabecera", A89DTECabecera);
					// A blank choice is flagged as null; the same holds for each text field below.
					n89DTECabecera = (String.IsNullOrEmpty(StringUtil.RTrim( A89DTECabecera)) ? true : false);
					// A value outside 0 to 9999 raises a bad-number error and stores 0. For
					// example, "12000" gives an error and 0, while "15" gives 15.
					if ( ( ( context.localUtil.CToN( cgiGet( edtDTERepite_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTERepite_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTEREPITE");
						AnyError = 1;
						GX_FocusControl = edtDTERepite_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A90DTERepite = 0;
						n90DTERepite = false;
						AssignAttri("", false, "A90DTERepite", StringUtil.LTrimStr( (decimal)(A90DTERepite), 4, 0));
					}
					else
					{
						A90DTERepite = (short)(context.localUtil.CToN( cgiGet( edtDTERepite_Internalname), ",", "."));
						n90DTERepite = false;
						AssignAttri("", false, "A90DTERepite", StringUtil.LTrimStr( (decimal)(A90DTERepite), 4, 0));
					}
					// Zero counts as null for this number, and likewise for Largo and Línea below.
					n90DTERepite = ((0==A90DTERepite) ? true : false);
					A91DTEDescripcion = cgiGet( edtDTEDescripcion_Internalname);
					n91DTEDescripcion = false;
					AssignAttri("", false, "A91DTEDescripcion", A91DTEDescripcion);
					n91DTEDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A91DTEDescripcion)) ? true : false);
					A137DTEObservacion = cgiGet( edtDTEObservacion_Internalname);
					n137DTEObservacion = false;
					AssignAttri("", false, "A137DTEObservacion", A137DTEObservacion);
					n137DTEObservacion = (String.IsNullOrEmpty(StringUtil.RTrim( A137DTEObservacion)) ? true : false);
					cmbDTEMandatorio.Name = cmbDTEMandatorio_Internalname;
					cmbDTEMandatorio.CurrentValue = cgiGet( cmbDTEMandatorio_Internalname);
					A7DTEMandatorio = cgiGet( cmbDTEMandatorio_Internalname);
					n7DTEMandatorio = false;
					AssignAttri("", false, "A7DTEMandatorio", A7DTEMandatorio);
					n7DTEMandatorio = (String.IsNullOrEmpty(StringUtil.RTrim( A7DTEMandatorio)) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtDTELargo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTELargo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTELARGO");
						AnyError = 1;
						GX_FocusControl = edtDTELargo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A92DTELargo = 0;
						n92DTELargo = false;
						AssignAttri("", false, "A92DTELargo", StringUtil.LTrimStr( (decimal)(A92DTELargo), 4, 0));
					}
					else
					{
						A92DTELargo = (short)(context.localUtil.CToN( cgiGet( edtDTELargo_Internalname), ",", "."));
						n92DTELargo = false;
						AssignAttri("", false, "A92DTELargo", StringUtil.LTrimStr( (decimal)(A92DTELargo), 4, 0));
					}
					n92DTELargo = ((0==A92DTELargo) ? true : false);
					if ( ( ( context.localUtil.CToN( cgiGet( edtDTELinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTELinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTELINEA");
						AnyError = 1;
						GX_FocusControl = edtDTELinea_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A93DTELinea = 0;
						n93DTELinea = false;
						AssignAttri("", false, "A93DTELinea", StringUtil.LTrimStr( (decimal)(A93DTELinea), 4, 0));
					}
					else
					{
						A93DTELinea = (short)(context.localUtil.CToN( cgiGet( edtDTELinea_Internalname), ",", "."));
						n93DTELinea = false;
						AssignAttri("", false, "A93DTELinea", StringUtil.LTrimStr( (decimal)(A93DTELinea), 4, 0));
					}
					n93DTELinea = ((0==A93DTELinea) ? true : false);
					// The box yields 1 only when its posted value is exactly "1"; anything else,
					// including nothing, yields 0.
					A10DTEAceptaVacio = (short)(((StringUtil.StrCmp(cgiGet( chkDTEAceptaVacio_Internalname), "1")==0) ? 1 : 0));
					n10DTEAceptaVacio = false;
					AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
					/* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshDTESignatureEstructura");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					// The hash is checked when the name is unchanged or the mode is insert; it is
					// skipped only when the name changed outside insert mode. On a mismatch the
					// response becomes 403 and reading stops.
					if ( ( ! ( StringUtil.StrCmp(A6DTEName, Z6DTEName) != 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						GXUtil.WriteLogError("dtesignatureestructura:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// The second hash covers the name only in update and delete, so in insert mode
					// it covers an empty set.
					forbiddenHiddens2 = new GXProperties();
					if ( IsUpd( ) || IsDlt( ) )
					{
						forbiddenHiddens2.Add("DTEName", StringUtil.RTrim( context.localUtil.Format( A6DTEName, "")));
					}
					hsh2 = cgiGet( "hsh2");
					if ( ( ! ( StringUtil.StrCmp(A6DTEName, Z6DTEName) != 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
					{
						GXUtil.WriteLogError("dtesignatureestructura:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// Once the form is read, the country's existence is checked.
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// The "viewer" parameter opens the rule named by the tbCountry and DTEName
					// parameters, read-only in display mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A6DTEName = GetPar( "DTEName");
						AssignAttri("", false, "A6DTEName", A6DTEName);
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						/* Display mode takes the key from the page's parameter as update mode does. */
						if ( IsDsp( ) )
						{
							sMode2 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							standaloneModal( ) ;
							Gx_mode = sMode2;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						// The mode rules run again in the real mode, after the update-mode pass
						// above when the page is in display mode.
						standaloneModal( ) ;
						// Outside insert mode the named rule must exist; otherwise the
						// GXM_noinsert message is raised against the country.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound2 != 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
								AnyError = 1;
								GX_FocusControl = edttbCountry_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
		/// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
		/// </summary>
		protected void Process( )
		{
			// Only a post carries an event; a plain request runs none.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Subfile selected row values. */
				/* Read hidden variables. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type, and the rest is the event. Type "M"
					// is not run.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// A trailing "." marks a standard event. "EENTER." gives type "E",
							// then "ENTER." ends with ".", leaving "ENTER".
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: Start */
									E11022 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! IsDsp( ) )
									{
										/* Enter Routine */
										btn_enter( ) ;
									}
								}
								else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) || ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) || ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) || ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) || ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									if ( ! IsDsp( ) )
									{
										/* Delete Routine */
										btn_delete( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
								{
									context.wbHandled = 1;
									context.nUserReturn = 1;
								}
							}
							else
							{
								// Without a trailing ".", the last four characters are split off
								// into sEvtType and nothing further runs.
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// Every event whose type is not "M" is marked handled, whether or not a
						// routine ran.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
		/// next field rule.
		/// </summary>
		protected void AfterTrn( )
		{
			// Runs only when trnEnded is 1. The flag is reset so the message and the clearing
			// happen once.
			if ( trnEnded == 1 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				// The mode rules are reapplied after the transaction. In insert mode everything is
				// reset and the rules run again on the blank values.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll022( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The end message is cleared even when the transaction did not end, so an old message
			// cannot show later.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
		/// rule read-only, and display mode has no confirm button either.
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
			// In display mode the confirm buttons are also hidden. In both display and delete
			// modes the attributes are disabled.
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
					imgBtn_enter2_separator_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes022( ) ;
			}
		}

		protected void set_caption( )
		{
			// Only a confirmed request without errors adds a message: the delete confirmation in
			// delete mode, else the must-confirm text.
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
		/// The page has no list filled on the client's request: no method answers.
		/// </summary>
		protected void dyncall( string MethodName )
		{
		}

		/// <summary>
		/// The validations of the key fields and of the grid's obligatorio: as their event metadata
		/// says, each takes the accept-empty flag and gives it back as 0 or 1.
		/// </summary>
		public void Valid_Tbcountry( )
		{
			// The flag is turned into 0 or 1 by formatting it as one digit. For example, 1 gives
			// "1" and stays 1, while 2 gives "2" and becomes 0.
			A10DTEAceptaVacio = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A10DTEAceptaVacio), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n10DTEAceptaVacio = false;
			// The dynamic-load actions run before the normalized flag is sent back to the client.
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
		}

		/// <summary>
		/// Same normalization as Valid_Tbcountry, run for the field name.
		/// </summary>
		public void Valid_Dtename( )
		{
			A10DTEAceptaVacio = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A10DTEAceptaVacio), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n10DTEAceptaVacio = false;
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
		}

		/// <summary>
		/// Same normalization again, run for the grid's obligatorio. It sets the rule's
		/// accept-empty flag, not a value of the row.
		/// </summary>
		public void Valid_Dteobligatorio( )
		{
			A10DTEAceptaVacio = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A10DTEAceptaVacio), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			n10DTEAceptaVacio = false;
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
		}
	}
}
