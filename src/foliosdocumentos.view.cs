/*
 * Renders the edit page for one folio range record and keeps its four list controls in step with
 * the values they show. Draw is the entry point: on an Ajax request it turns output off, and
 * unless a redirect is pending it runs button disabling, enabling, captions, HTML rendering and
 * finally the list fix-up, in that order. The A-prefixed values, the n-prefixed flags and the
 * control objects are fields of the partial class. Both DrawControls and fix_multi_value_controls
 * read these fields, and the fix-up also writes them back.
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
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class foliosdocumentos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each list that has at least one item gets the same round trip. Its current value is turned
      /// into text, checked with getValidValue, parsed back with NumberUtil.Val and cast to short.
      /// The result is then pushed to the client with AssignAttri. A list with zero items keeps its
      /// value and sends nothing.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            // The document type is formatted three digits wide and trimmed before the lookup, so
            // 33 becomes "33". The other three lists use a width of one digit.
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
            // The document type goes out left-trimmed with LTrimStr. No n-prefixed null flag is
            // touched for it here.
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
         }
         if ( cmbFolioEnvioSap.ItemCount > 0 )
         {
            // The send-to-SAP value gets the same round trip with a one-digit width, so a value
            // such as 1 is looked up as "1".
            A509FolioEnvioSap = (short)(NumberUtil.Val( cmbFolioEnvioSap.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0))), "."));
            // Clearing the flag marks the value as present once the list has supplied it. The
            // alert and state lists below clear their own flags the same way.
            n509FolioEnvioSap = false;
            AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
         }
         if ( cmbFolioAviso.ItemCount > 0 )
         {
            A618FolioAviso = (short)(NumberUtil.Val( cmbFolioAviso.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A618FolioAviso), 1, 0))), "."));
            n618FolioAviso = false;
            AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
         }
         if ( cmbFolioEstado.ItemCount > 0 )
         {
            A100FolioEstado = (short)(NumberUtil.Val( cmbFolioEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A100FolioEstado), 1, 0))), "."));
            n100FolioEstado = false;
            AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
         }
      }
      /// <summary>
      /// Runs the page steps in a fixed order. disable_std_buttons, enableDisable and set_caption
      /// come before DrawControls, so whatever they set is in place when DrawControls reads fields
      /// such as imgBtn_enter2_Enabled.
      /// </summary>
      protected void Draw( )
      {
         // On an Ajax request the standard output is disabled, but the steps below still run
         // unless a redirect is pending.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When gx_redirect reports a redirect, nothing is drawn and the list values are left as
         // they are.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // The fix-up runs after drawing, so the lists were rendered from the values held
            // before it. Any corrected value reaches the client through AssignAttri.
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the range's key (country and system shown,
      /// document type, first and final folio), its counters, the send-to-SAP, alert and state
      /// lists and its dates, and the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         // The toolbar passes each button an event name such as "EFIRST.", which identifies the
         // action triggered by the click.
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         // Confirm and delete in the toolbar take their enabled state from fields. The other
         // toolbar buttons are always passed 1.
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         // Each row of the key table writes a label cell and then a value cell. The tr and td tags
         // are opened and closed by the WriteHtmlText calls around each control.
         context.WriteHtmlText( "<table id=\""+tblTable3_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Text values are right-trimmed so trailing padding is not shown in the field.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemaid_Internalname, "Sistema", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaID_Internalname, StringUtil.RTrim( A110SistemaID), edtSistemaID_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockinvoicesigla_Internalname, "Tipo Documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The document type list receives its value as trimmed three-digit text. This is the same
         // form fix_multi_value_controls uses, so the selected item is matched by that text.
         GxWebStd.gx_combobox_ctrl1( context, dynInvoiceSiglaSII, StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolioinicial_Internalname, "Folio Inicial", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Numeric counters are formatted with NToC to ten digits and no decimals, then
         // left-trimmed so no leading padding remains in the field.
         GxWebStd.gx_single_line_edit( context, edtFolioInicial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A141FolioInicial), 10, 0, ",", "")), edtFolioInicial_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfoliofinal_Internalname, "Folio Final", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFolioFinal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A98FolioFinal), 10, 0, ",", "")), edtFolioFinal_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfoliousado_Internalname, "Folio Usado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFolioUsado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A99FolioUsado), 10, 0, ",", "")), edtFolioUsado_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfoliocritico_Internalname, "Folio Crítico", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFolioCritico_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A206FolioCritico), 10, 0, ",", "")), edtFolioCritico_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tolerancia", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The row labelled "Tolerancia" uses the generic lblTextblock1 label but shows the
         // tolerance value.
         GxWebStd.gx_single_line_edit( context, edtFolioTolerancia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A210FolioTolerancia), 10, 0, ",", "")), edtFolioTolerancia_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         // The second table holds the send-to-SAP, alert and state lists and the three dates,
         // using the same label-then-value row pattern.
         context.WriteHtmlText( "<table id=\""+tblTable4_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolioenviosap_Internalname, "Envío SAP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The send-to-SAP list, like the alert and state lists below, receives its value as
         // one-digit text.
         GxWebStd.gx_combobox_ctrl1( context, cmbFolioEnvioSap, StringUtil.Trim( StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Fecha Asignado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Dates are written through localUtil.Format with the mask "99/99/9999", which gives two
         // digits, two digits and four digits separated by slashes.
         GxWebStd.gx_single_line_edit( context, edtFolioFechaAsignado_Internalname, context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999"), edtFolioFechaAsignado_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Aviso", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFolioAviso, StringUtil.Trim( StringUtil.Str( (decimal)(A618FolioAviso), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolioestado_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFolioEstado, StringUtil.Trim( StringUtil.Str( (decimal)(A100FolioEstado), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Fecha Inicial", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFolioFechaInicial_Internalname, context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"), edtFolioFechaInicial_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Fecha Final", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFolioFechaFinal_Internalname, context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"), edtFolioFechaFinal_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         // The bottom buttons repeat confirm, cancel and delete. Only their visibility comes from
         // fields, and they are always enabled, unlike the toolbar confirm and delete buttons.
         context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }
   }
}
