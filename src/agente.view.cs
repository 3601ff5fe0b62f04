/*
 * Renders the agent maintenance page: the agent's fields, a grid of its branches and two sets of
 * action buttons. Draw turns output off for Ajax requests but still runs its later steps, and
 * unless gx_redirect returns true it sets button states and the caption, draws the page through
 * DrawControls, then normalizes the two combo values. The branch grid holds either the posted rows
 * after a failed POST or the stored rows, followed by blank rows for new entries. Gx_mode is saved
 * in sMode43 and restored around each grid pass so that row modes do not change the header's mode.
 */
using System;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class agente : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Brings each combo-backed field to a value its list accepts: the short is formatted as
		/// trimmed text of up to 4 digits, passed through getValidValue, parsed back with "." as
		/// the decimal separator and cast to short. For example, A481GDAgente = 3 becomes "3"
		/// before the lookup. The value is then sent to the client through AssignAttri.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// A combo with no items is skipped, so the field and its null flag keep their current
			// values.
			if ( cmbGDAgente.ItemCount > 0 )
			{
				A481GDAgente = (short)(NumberUtil.Val( cmbGDAgente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A481GDAgente), 4, 0))), "."));
				// Once normalized, the field counts as set rather than null.
				n481GDAgente = false;
				AssignAttri("", false, "A481GDAgente", StringUtil.LTrimStr( (decimal)(A481GDAgente), 4, 0));
			}
			if ( dynGiroCodigo.ItemCount > 0 )
			{
				A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0))), "."));
				n482GiroCodigo = false;
				AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrimStr( (decimal)(A482GiroCodigo), 4, 0));
			}
		}

		protected void Draw( )
		{
			// Only output is turned off here; the state updates below still run for the Ajax
			// response.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput( ) ;
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// These run before DrawControls, which reads the imgBtn_*_Visible and *_Enabled
				// fields and the caption that these steps may set.
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				/* Form start */
				DrawControls( ) ;
				// Runs after drawing, so the rendered combos show the raw values while AssignAttri
				// sends the normalized ones.
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// The view: the caption, the standard buttons, the agent's fields with their labels, the grid
		/// of branches (the rows read back on an error, else the stored ones, then blank rows to add
		/// more outside display and delete modes) and the confirm, cancel and delete buttons.
		/// </summary>
		protected void DrawControls( )
		{
			GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
			context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
			GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
			// Confirm and delete take their enabled state from fields; the other toolbar buttons
			// are always enabled (1).
			GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
			context.WriteHtmlText( "</div>") ;
			context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockcodigoagente2_Internalname, "País", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockcodigoagente_Internalname, "Código", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The code is written as a whole number of up to 9 digits with no thousands separator,
			// and LTrim removes the padding, so 42 is shown as "42".
			GxWebStd.gx_single_line_edit( context, edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A478CODIGOAGENTE), 9, 0, ",", "")), edtCODIGOAGENTE_Enabled, 9, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrzagente_Internalname, "Razón social", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRZAGENTE_Internalname, StringUtil.RTrim( A486RZAGENTE), edtRZAGENTE_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutagenterecep_Internalname, "RUT receptor", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtRutAgenteRecep_Internalname, StringUtil.RTrim( A485RutAgenteRecep), edtRutAgenteRecep_Enabled, 12, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockgdagente_Internalname, "GD", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The current value is passed in the same trimmed 4-digit text form that
			// fix_multi_value_controls uses, so it can match a list entry.
			GxWebStd.gx_combobox_ctrl1( context, cmbGDAgente, StringUtil.Trim( StringUtil.Str( (decimal)(A481GDAgente), 4, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockagentetelefono_Internalname, "Teléfono", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtAgenteTelefono_Internalname, StringUtil.RTrim( A476AgenteTelefono), edtAgenteTelefono_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockagenteciudad_Internalname, "Ciudad", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtAgenteCiudad_Internalname, StringUtil.RTrim( A468AgenteCiudad), edtAgenteCiudad_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockagentecomuna_Internalname, "Comuna", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtAgenteComuna_Internalname, StringUtil.RTrim( A471AgenteComuna), edtAgenteComuna_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockagentedireccion_Internalname, "Dirección", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtAgenteDireccion_Internalname, StringUtil.RTrim( A473AgenteDireccion), edtAgenteDireccion_Enabled, 70, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockgirocodigo_Internalname, "Giro", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_combobox_ctrl1( context, dynGiroCodigo, StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			GxWebStd.gx_label_ctrl( context, lblTitlelocal_Internalname, "Locales", 1, "TextBlockTitle");
			/* Grid of branches */
			StartGridControl103( ) ;
			// The loop below ends only when nGXsfl_103_idx reaches nRC_GXsfl_103, so the row
			// reader has to move this index forward.
			nGXsfl_103_idx = 0;
			// After a failed POST the grid shows the rows as they were submitted, so the user's
			// edits survive instead of being reloaded from storage.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
			{
				/* The posted rows, as the user left them. */
				sMode43 = Gx_mode;
				while ( nGXsfl_103_idx < nRC_GXsfl_103 )
				{
					ReadRow0U43( ) ;
					// Rows that were never stored are drawn in insert mode; stored rows take the
					// page's saved mode.
					Gx_mode = ( ( nRcdExists_43 == 0 ) ? "INS" : sMode43);
					standaloneModal0U43( ) ;
					SendRow0U43( ) ;
				}
				// Restores the header mode that the per-row assignments overwrote.
				Gx_mode = sMode43;
			}
			else
			{
				/* The stored rows of the agent. */
				ScanStart0U43( ) ;
				// ScanStart0U43 and ScanNext0U43 set RcdFound43, and the loop runs while they find
				// rows.
				while ( RcdFound43 != 0 )
				{
					init_level_properties43( ) ;
					standaloneModal0U43( ) ;
					getByPrimaryKey0U43( ) ;
					// Marks the loaded row as stored, unmodified and not deleted.
					nRcdExists_43 = 1;
					nIsMod_43 = 0;
					nRcdDeleted_43 = 0;
					AddRow0U43( ) ;
					ScanNext0U43( ) ;
				}
				ScanEnd0U43( ) ;
				// The default of 5 blank rows is set only on this path, so after an error
				// nBlankRcdCount43 keeps the value it already had.
				nBlankRcdCount43 = 5;
			}
			// Display and delete modes get no blank rows because nothing can be added there.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				/* Blank rows to add branches. */
				sMode43 = Gx_mode;
				Gx_mode = "INS";
				// The row is initialized once, and every blank row is built from the same initial
				// values.
				InitAll0U43( ) ;
				init_level_properties43( ) ;
				nRcdExists_43 = 0;
				nIsMod_43 = 0;
				nRcdDeleted_43 = 0;
				// Adds the rows the user asked for; for example, nBlankRcdUsr43 = 2 plus the
				// default 5 gives 7 blank rows.
				nBlankRcdCount43 = (short)(nBlankRcdUsr43+nBlankRcdCount43);
				while ( nBlankRcdCount43 > 0 )
				{
					standaloneNotModal0U43( ) ;
					standaloneModal0U43( ) ;
					AddRow0U43( ) ;
					nBlankRcdCount43 = (short)(nBlankRcdCount43-1);
				}
				// Restores the page mode after the forced insert mode.
				Gx_mode = sMode43;
			}
			context.WriteHtmlText( "<table id=\""+subGridagente_local_Internalname+"\" class=\""+subGridagente_local_Class+"\"><thead><tr><th>Local</th><th>Dirección</th><th>Comuna</th><th>Ciudad</th><th>Teléfono</th></tr></thead><tbody>") ;
			// Writes the rows that the AddRow and SendRow calls above collected in the container.
			context.WriteHtmlText( Gridagente_localContainer.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
			// The footer buttons are always enabled (1); only their visibility varies.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
			context.WriteHtmlText( "</div>") ;
		}
		#pragma warning restore 162
	}

}
