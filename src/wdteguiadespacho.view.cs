/*
 * Writes the HTML of a dispatch guide entry page. The page is built from nested tables of labeled
 * edit fields, combo boxes and buttons, followed by two grids, one for lines and one for
 * references. WB1C0 decides whether to draw, using wbLoad, wbEnd and wbStart, and then calls
 * DrawControls. DrawControls opens each grid through StartGridControl295 or StartGridControl404.
 * Each grid runs in one of two modes, chosen by its container's wrapped flag: wrapped writes the
 * table start and header row as HTML, while unwrapped records grid and column properties on the
 * container object and hands that container to the Ajax response. Three fields post the whole form
 * with a named event when their value changes.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class wdteguiadespacho : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Draws the page once, when both grids' rows are loaded (wbEnd 404, set after the
		/// reference grid's Load), or from WE1C2 when the grids were not loaded (a return pending);
		/// the calls made while the rows are being sent draw nothing, as the grids are drawn whole
		/// from their rows.
		/// </summary>
		protected void WB1C0( )
		{
			// Output is switched off rather than the method returning, so the block below can
			// still run for an Ajax request. Through DrawControls, each grid container is then
			// handed to the Ajax response instead of written as markup.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// Drawing needs wbLoad to be false and either wbEnd at 404 or wbStart at 0. For
			// example, wbLoad false, wbStart 5 and wbEnd 0 skips drawing; the same call with wbEnd
			// 404 draws. Once wbLoad is true, nothing here draws again.
			if ( ! wbLoad && ( ( wbEnd == 404 ) || ( wbStart == 0 ) ) )
			{
				// wbEnd is cleared before drawing and wbLoad is set after it. Together they stop a
				// second call from passing the test above and writing the page twice.
				wbEnd = 0;
				DrawControls( ) ;
				wbLoad = true;
			}
		}

		/// <summary>
		/// The view: the toolbar, the issuer (read-only) with the guide's type, folio, date and
		/// internal folio; the receiver (agent code and RUT look the receiver up when they change);
		/// the transport and driver; the line entry and the grid of lines; the destination (the
		/// agent's branch looks its address up when it changes); the totals; the reference entry and
		/// the grid of references; the confirm and cancel buttons and the alert control.
		/// </summary>
		protected void DrawControls( )
		{
			// This outer table is left open through every section below and is closed by the
			// method's last write. Any section added must sit inside it and close its own tables
			// first.
			context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
			// The toolbar confirm button's visibility comes from imgBtn_enter2_Visible, while the
			// cancel button is always drawn visible. Clicking posts the event string given here
			// ("EENTER." or "ECANCEL.").
			GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", 1, 1, "ImageHandCenter");
			context.WriteHtmlText( "</div><div id=\""+divPp_Internalname+"\">") ;
			// The heading shows Form.Caption, so the title changes with whatever caption the form
			// carries at draw time.
			GxWebStd.gx_label_ctrl( context, "", Form.Caption, 1, "TextBlockTitle");
			context.WriteHtmlText( "</div>") ;
			context.WriteHtmlText( "<table id=\""+tblTable1_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			/* The issuer */
			context.WriteHtmlText( "<table id=\""+tblTable11_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			// When the country field is not visible it is still written, as a hidden field. Its
			// value AV72tbCountry therefore stays in the form and is posted back either way.
			if ( edtavTbcountry_Visible != 0 )
			{
				GxWebStd.gx_single_line_edit( context, edtavTbcountry_Internalname, StringUtil.RTrim( AV72tbCountry), 1, 3, "Attribute");
			}
			else
			{
				GxWebStd.gx_hidden_field( context, edtavTbcountry_Internalname, StringUtil.RTrim( AV72tbCountry));
			}
			// String values are right-trimmed before being written, so fixed-length padded text
			// reaches the page without trailing spaces. Whether each issuer field can be edited
			// comes from its own _Enabled field.
			GxWebStd.gx_single_line_edit( context, edtavRznsocemis_Internalname, StringUtil.RTrim( AV65RznSocEmis), edtavRznsocemis_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_single_line_edit( context, edtavGiroemis_Internalname, StringUtil.RTrim( AV32GiroEmis), edtavGiroemis_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_single_line_edit( context, edtavDirorigen_Internalname, StringUtil.RTrim( AV19DirOrigen), edtavDirorigen_Enabled, 60, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtavCmnaorigen_Internalname, StringUtil.RTrim( AV11CmnaOrigen), edtavCmnaorigen_Enabled, 20, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtavCiudadorigen_Internalname, StringUtil.RTrim( AV8CiudadOrigen), edtavCiudadorigen_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td><td>") ;
			context.WriteHtmlText( "<table id=\""+tblTable8_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor_Internalname, "R.U.T.", 1, "TextBlock");
			// The issuer RUT is written like the other issuer fields, with no change event, unlike
			// the receiver RUT further down.
			GxWebStd.gx_single_line_edit( context, edtavRutemisor_Internalname, StringUtil.RTrim( AV60RutEmisor), edtavRutemisor_Enabled, 12, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor2_Internalname, "Tipo", 1, "TextBlock");
			// The numeric type is turned into the combo's selected value text. Str with width 3
			// gives, for 52, " 52", and Trim reduces it to "52" to match an option value.
			GxWebStd.gx_combobox_ctrl1( context, cmbavTipodte, StringUtil.Trim( StringUtil.Str( (decimal)(AV74TipoDTE), 3, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfolio_Internalname, "N°", 1, "TextBlock");
			// NToC formats the folio with 10 digits and no decimals, so the "," separator argument
			// never appears. LTrim removes the left padding: a folio of 1234 is written as "1234".
			GxWebStd.gx_single_line_edit( context, edtavFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29Folio), 10, 0, ",", "")), edtavFolio_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfolio2_Internalname, "Fecha Emisión", 1, "TextBlock");
			// Dates are formatted through the context's local utilities with the ten-character
			// mask 99/99/9999 rather than with a fixed culture.
			GxWebStd.gx_single_line_edit( context, edtavFchemis_Internalname, context.localUtil.Format(AV24FchEmis, "99/99/9999"), edtavFchemis_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfolio3_Internalname, "Folio Interno", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavFoliointerno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30FolioInterno), 10, 0, ",", "")), edtavFoliointerno_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* The receiver */
			context.WriteHtmlText( "<table id=\""+tblTable16_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			context.WriteHtmlText( "<table id=\""+tblTable3_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago6_Internalname, "Código Agente", 1, "TextBlock");
			// EditHtml is used instead of gx_single_line_edit because it accepts extra attributes.
			// The onchange script stores "EVCODIGOAGENTE.ISVALID." in the form's _EventName field
			// and submits the whole form, so any edit to the agent code becomes a full post that
			// names that event.
			context.WriteHtmlText( GxWebStd.EditHtml( edtavCodigoagente_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83CODIGOAGENTE), 9, 0, ",", "")), edtavCodigoagente_Enabled, 9, "Attribute", " onchange=\"this.form._EventName.value='EVCODIGOAGENTE.ISVALID.';this.form.submit()\"")) ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago4_Internalname, "R.U.T.", 1, "TextBlock");
			// Same mechanism as the agent code: a change to the receiver RUT submits the form with
			// the event name "EVRUTRECEP.ISVALID.".
			context.WriteHtmlText( GxWebStd.EditHtml( edtavRutrecep_Internalname, StringUtil.RTrim( AV61RutRecep), edtavRutrecep_Enabled, 12, "Attribute", " onchange=\"this.form._EventName.value='EVRUTRECEP.ISVALID.';this.form.submit()\"")) ;
			// This label only shows the expected RUT layout beside the field; nothing in this
			// method checks the entered value against it.
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago5_Internalname, "99999999-9", 1, "TextBlock");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable12_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor2_Internalname, "Señor(es)", 1, "TextBlock");
			// The remaining receiver fields are plain edits with no change event; their
			// editability depends on each one's _Enabled field.
			GxWebStd.gx_single_line_edit( context, edtavRznsocrecep_Internalname, StringUtil.RTrim( AV66RznSocRecep), edtavRznsocrecep_Enabled, 100, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor3_Internalname, "Dirección", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavDirrecep_Internalname, StringUtil.RTrim( AV20DirRecep), edtavDirrecep_Enabled, 70, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago2_Internalname, "Giro", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavGirorecep_Internalname, StringUtil.RTrim( AV33GiroRecep), edtavGirorecep_Enabled, 40, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor_Internalname, "Vendedor", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavVendedor_Internalname, StringUtil.RTrim( AV81Vendedor), edtavVendedor_Enabled, 60, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable13_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor4_Internalname, "Comuna", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavCmnarecep_Internalname, StringUtil.RTrim( AV12CmnaRecep), edtavCmnarecep_Enabled, 20, "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblockvendedor5_Internalname, "Ciudad", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavCiudadrecep_Internalname, StringUtil.RTrim( AV9CiudadRecep), edtavCiudadrecep_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockfmapago3_Internalname, "Contacto", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavContacto_Internalname, StringUtil.RTrim( AV14Contacto), edtavContacto_Enabled, 80, "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblockpatente3_Internalname, "Correo", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavCorreorecep_Internalname, StringUtil.RTrim( AV15CorreoRecep), edtavCorreorecep_Enabled, 80, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockpatente_Internalname, "Patente", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavPatente_Internalname, StringUtil.RTrim( AV53Patente), edtavPatente_Enabled, 8, "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblockpatente2_Internalname, "Patente Carro", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavPatentecarro_Internalname, StringUtil.RTrim( AV100PatenteCarro), edtavPatentecarro_Enabled, 8, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* The transport and the driver */
			context.WriteHtmlText( "<table id=\""+tblTable14_Internalname+"\" class=\"Table\"><tbody><tr><td colspan=\"2\">") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktipodespacho2_Internalname, "Transporte", 1, "TextBlockTitle");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblocktipodespacho_Internalname, "Tipo Despacho", 1, "TextBlock");
			// The dispatch type is formatted with Str at width 1 and trimmed to form the combo's
			// selected value; for example, 2 becomes "2".
			GxWebStd.gx_combobox_ctrl1( context, cmbavTipodespacho, StringUtil.Trim( StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0)), "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Fecha Salida", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavFchsalida_Internalname, context.localUtil.Format(AV98FchSalida, "99/99/9999"), edtavFchsalida_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockindtraslado_Internalname, "Traslado", 1, "TextBlock");
			// The transfer indicator uses the same one-digit conversion as the dispatch type to
			// select its combo option.
			GxWebStd.gx_combobox_ctrl1( context, cmbavIndtraslado, StringUtil.Trim( StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0)), "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Hora Salida", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavHrasalida_Internalname, StringUtil.RTrim( AV99HraSalida), edtavHrasalida_Enabled, 8, "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Fecha Llegada", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavFchllegada_Internalname, context.localUtil.Format(AV97FchLlegada, "99/99/9999"), edtavFchllegada_Enabled, 10, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable15_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockruttrans_Internalname, "RUT Transportista", 1, "TextBlock");
			// The carrier and driver RUT fields have no change event, unlike the receiver RUT, so
			// editing them causes no post.
			GxWebStd.gx_single_line_edit( context, edtavRuttrans_Internalname, StringUtil.RTrim( AV63RutTrans), edtavRuttrans_Enabled, 10, "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblockrutchofer_Internalname, "RUT Chofer", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavRutchofer_Internalname, StringUtil.RTrim( AV59RutChofer), edtavRutchofer_Enabled, 10, "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblocknombrechofer_Internalname, "Nombre Chofer", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavNombrechofer_Internalname, StringUtil.RTrim( AV51NombreChofer), edtavNombrechofer_Enabled, 30, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* The line entry and the lines */
			context.WriteHtmlText( "<table id=\""+tblTable7_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			// Unlike the country and quantity fields, the line entry table has no hidden fallback.
			// When tblTbldetalle_Visible is 0, its inputs are absent from the form and none of
			// their values are posted.
			if ( tblTbldetalle_Visible != 0 )
			{
				context.WriteHtmlText( "<table id=\""+tblTbldetalle_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Item", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Descripción", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Unidad", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cantidad", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Precio", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Monto", 1, "TextBlock");
				context.WriteHtmlText( "</td><td></td></tr><tr><td>") ;
				// Item name, description, unit and quantity are written with a literal 1 as the
				// enabled flag, so they stay editable. Price and amount follow
				// edtavPrcitemi_Enabled and edtavMontoitemi_Enabled.
				GxWebStd.gx_single_line_edit( context, edtavNmbitemi_Internalname, StringUtil.RTrim( AV95NmbItemI), 1, 80, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavDscitemi_Internalname, StringUtil.RTrim( AV23DscItemI), 1, 250, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavUnmditemi_Internalname, StringUtil.RTrim( AV101UnmdItemI), 1, 4, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavQtyitemi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57QtyItemI), 18, 0, ",", "")), 1, 18, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavPrcitemi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55PrcItemI), 18, 0, ",", "")), edtavPrcitemi_Enabled, 18, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavMontoitemi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48MontoItemI), 18, 0, ",", "")), edtavMontoitemi_Enabled, 18, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				// The add button posts the event "E'AGREGARITEM'.". The entry values above travel
				// with that post only while this table is drawn.
				GxWebStd.gx_button_ctrl( context, imgImage2_Internalname, "Agregar", "E'AGREGARITEM'.", 1, 1, "ImageHandCenter");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
			}
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			context.WriteHtmlText( "<table id=\""+tblTable18_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			// The wrapped flag must be set before StartGridControl295, because that method
			// branches on it to choose between writing HTML and filling the container.
			Griddtesii_detalleContainer.SetWrapped(nGXWrapped);
			StartGridControl295( ) ;
			// nRC_GXsfl_295 is set to one less than the line grid's current row index. For
			// example, an index of 4 gives 3 and an index of 1 gives 0.
			nRC_GXsfl_295 = (int)(nGXsfl_295_idx-1);
			// In wrapped mode StartGridControl295 opened a div and a table and left them open, so
			// they are closed here. Otherwise no grid markup was written, and the filled container
			// goes to the Ajax response under "_Griddtesii_detalle".
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_grid("_Griddtesii_detalle", Griddtesii_detalleContainer, subGriddtesii_detalle_Internalname);
			}
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* The destination */
			context.WriteHtmlText( "<table id=\""+tblTable4_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockindtraslado4_Internalname, "Local", 1, "TextBlock");
			// The branch field uses the same onchange technique as the agent code, submitting the
			// form with "EVAGENTELOCALID.ISVALID." whenever its value changes.
			context.WriteHtmlText( GxWebStd.EditHtml( edtavAgentelocalid_Internalname, StringUtil.RTrim( AV82AgenteLocalId), edtavAgentelocalid_Enabled, 10, "Attribute", " onchange=\"this.form._EventName.value='EVAGENTELOCALID.ISVALID.';this.form.submit()\"")) ;
			GxWebStd.gx_label_ctrl( context, lblTextblockindtraslado2_Internalname, "Dirección Destino", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavDirdest_Internalname, StringUtil.RTrim( AV18DirDest), edtavDirdest_Enabled, 70, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockindtraslado3_Internalname, "Comuna Destino", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavCmnadest_Internalname, StringUtil.RTrim( AV10CmnaDest), edtavCmnadest_Enabled, 20, "Attribute");
			GxWebStd.gx_label_ctrl( context, lblTextblockindtraslado5_Internalname, "Ciudad Destino", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavCiudaddest_Internalname, StringUtil.RTrim( AV7CiudadDest), edtavCiudaddest_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* The totals */
			context.WriteHtmlText( "<table id=\""+tblTable6_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmntneto_Internalname, "Neto", 1, "TextBlock");
			// Totals are written as whole numbers: net, tax and total with 18 digits, the tax rate
			// with 5. A rate of 19 is written as "19".
			GxWebStd.gx_single_line_edit( context, edtavMntneto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44MntNeto), 18, 0, ",", "")), edtavMntneto_Enabled, 18, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockiva_Internalname, "IVA %", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavTasaiva_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71TasaIVA), 5, 0, ",", "")), edtavTasaiva_Enabled, 5, "Attribute");
			GxWebStd.gx_single_line_edit( context, edtavIva_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40IVA), 18, 0, ",", "")), edtavIva_Enabled, 18, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockmnttotal_Internalname, "Total", 1, "TextBlock");
			GxWebStd.gx_single_line_edit( context, edtavMnttotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45MntTotal), 18, 0, ",", "")), edtavMnttotal_Enabled, 18, "Attribute");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* The reference entry and the references */
			context.WriteHtmlText( "<table id=\""+tblTable9_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			// The reference entry table follows the same rule as the line entry: when
			// tblTblrefin_Visible is 0 it is left out completely, with no hidden fields.
			if ( tblTblrefin_Visible != 0 )
			{
				context.WriteHtmlText( "<table id=\""+tblTblrefin_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Referencia", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Folio", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Fecha", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Código", 1, "TextBlock");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Razón", 1, "TextBlock");
				context.WriteHtmlText( "</td><td></td></tr><tr><td>") ;
				// The document type value is formatted with Str at width 3 and trimmed before
				// selecting the combo option, like the guide type above.
				GxWebStd.gx_combobox_ctrl1( context, dynavTpodocrefp, StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0)), "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavFoliorefp_Internalname, StringUtil.RTrim( AV92FolioRefp), 1, 20, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavFecharefp_Internalname, context.localUtil.Format(AV91FechaRefp, "99/99/9999"), 1, 10, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				// The reference code uses a one-digit Str conversion, so its combo option values
				// are read as single digits.
				GxWebStd.gx_combobox_ctrl1( context, cmbavCodrefp, StringUtil.Trim( StringUtil.Str( (decimal)(AV89CodRefp), 1, 0)), "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavRazonrefp_Internalname, StringUtil.RTrim( AV102RazonRefp), 1, 90, "Attribute");
				context.WriteHtmlText( "</td><td>") ;
				// The add button posts "E'AGREGARREFERENCIA'.", taking the reference entry fields
				// above with it.
				GxWebStd.gx_button_ctrl( context, imgImage13_Internalname, "Agregar", "E'AGREGARREFERENCIA'.", 1, 1, "ImageHandCenter");
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
			}
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			context.WriteHtmlText( "<table id=\""+tblTblref_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			// As with the line grid, the wrapped flag has to be set before StartGridControl404
			// reads it.
			Griddtesii_referenciaContainer.SetWrapped(nGXWrapped);
			StartGridControl404( ) ;
			// nRC_GXsfl_404 is set to one less than the reference grid's current row index, for
			// example 3 for an index of 4.
			nRC_GXsfl_404 = (int)(nGXsfl_404_idx-1);
			// In wrapped mode this closes the div and table that StartGridControl404 left open. In
			// the other mode the reference container is assigned to the Ajax response as
			// "_Griddtesii_referencia".
			if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_grid("_Griddtesii_referencia", Griddtesii_referenciaContainer, subGriddtesii_referencia_Internalname);
			}
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			/* The lines' quantity (hidden) and the confirm and cancel buttons */
			context.WriteHtmlText( "<table id=\""+tblTable5_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			// The quantity field follows the country field's pattern: shown as an edit when
			// visible, otherwise written as a hidden field, so AV88cantidad is posted in both
			// cases. Its 4-digit format allows up to 9999.
			if ( edtavCantidad_Visible != 0 )
			{
				GxWebStd.gx_single_line_edit( context, edtavCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88cantidad), 4, 0, ",", "")), 1, 4, "Attribute");
			}
			else
			{
				GxWebStd.gx_hidden_field( context, edtavCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88cantidad), 4, 0, ",", "")));
			}
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "<table id=\""+tblTable17_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			context.WriteHtmlText( "<table id=\""+tblTable2_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
			// The confirm table's height comes from tblTblconfirmar_Height. LTrimStr with 9 digits
			// turns 40 into "40", giving style height:40px.
			context.WriteHtmlText( "<table id=\""+tblTblconfirmar_Internalname+"\" class=\"Table\" style=\"height:"+StringUtil.LTrimStr( (decimal)(tblTblconfirmar_Height), 9, 0)+"px\"><tbody><tr><td>") ;
			// This bottom confirm button reads bttBtn_enter_Visible, separate from the toolbar's
			// imgBtn_enter2_Visible. Hiding confirmation everywhere needs both fields set to 0.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", 1, 1, "BtnCancel");
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
			// The alert control is rendered inside the outermost table, after the buttons' tables
			// are closed and before the final close.
			ucRcoalert1.Render(context, "rcoalert", Rcoalert1_Internalname, "RCOALERT1Container");
			// Closes the outer table opened at the start of the method.
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
		}

		/// <summary>
		/// Starts the reference grid. With the wrapped flag at 1 it writes a div, a table start and
		/// a header row of seven cells straight to the response, and leaves the div and table open
		/// for DrawControls to close. Otherwise it writes no HTML and records grid settings and
		/// seven column descriptions on Griddtesii_referenciaContainer, in the same column order as
		/// the header cells.
		/// </summary>
		protected void StartGridControl404( )
		{
			if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"Griddtesii_referenciaContainerDivS"+"\" data-gxgridid=\"404\">") ;
				// sStyleString is a shared field, so it is cleared here to keep styling left by
				// earlier use out of this table start.
				sStyleString = "";
				GxWebStd.gx_table_start( context, subGriddtesii_referencia_Internalname, subGriddtesii_referencia_Internalname, "", "WorkWith", 0, "", "", 1, 1, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The title style derives from Backcolorstyle. At 0, Titlebackstyle is 0 and the
				// class suffix is "Title". At 1, Titlebackstyle is 1, Titlebackcolor copies
				// Allbackcolor and the suffix is "UniformTitle". Any other value gives
				// Titlebackstyle 1 with "Title". For example, Class "Grid" with style 1 gives
				// "GridUniformTitle". An empty Class leaves Linesclass as it was.
				if ( subGriddtesii_referencia_Backcolorstyle == 0 )
				{
					subGriddtesii_referencia_Titlebackstyle = 0;
					if ( StringUtil.Len( subGriddtesii_referencia_Class) > 0 )
					{
						subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Title";
					}
				}
				else
				{
					subGriddtesii_referencia_Titlebackstyle = 1;
					if ( subGriddtesii_referencia_Backcolorstyle == 1 )
					{
						subGriddtesii_referencia_Titlebackcolor = subGriddtesii_referencia_Allbackcolor;
						if ( StringUtil.Len( subGriddtesii_referencia_Class) > 0 )
						{
							subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGriddtesii_referencia_Class) > 0 )
						{
							subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Title";
						}
					}
				}
				// The image column's header gets display:none whenever edtavImgref_Visible is 0,
				// the same flag sent as the column's Visible property in unwrapped mode.
				context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+((edtavImgref_Visible==0) ? "display:none;" : "")+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The second header cell is always hidden. In unwrapped mode the second column
				// carries the line value AV42LineaRef.
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(34), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\"display:none;"+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Widths are written through LTrimStr with 4 digits, so 250 becomes "250" and the
				// cell gets width=250px. The remaining cells use 110, 80, 120 and 100.
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(250), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Referencia") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(110), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Folio") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Fecha") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(120), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Código") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Razón") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is the only container property set in wrapped mode, where the header
				// has already been written as HTML.
				Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
			}
			else
			{
				Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
				// Container settings are sent as text. NToC with a "." separator and no decimals
				// turns Cellpadding 1 into "1", and colour values are formatted with up to 9
				// digits.
				Griddtesii_referenciaContainer.AddObjectProperty("Header", subGriddtesii_referencia_Header);
				Griddtesii_referenciaContainer.AddObjectProperty("Class", "WorkWith");
				Griddtesii_referenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorstyle), 1, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGriddtesii_referencia_Titlefont));
				Griddtesii_referenciaContainer.AddObjectProperty("Titleforecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Titleforecolor), 9, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("CmpContext", "");
				Griddtesii_referenciaContainer.AddObjectProperty("InMasterPage", "false");
				// Each column gets a fresh GXWebColumn, created for the current Ajax call mode,
				// and is filled with Value and Enabled or Visible before AddColumnProperties.
				// Columns are added in header order: image, line, type, folio, date, code and
				// reason.
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The image column value passes through context.convertURL, and the column carries
				// a Visible flag instead of Enabled.
				Griddtesii_referenciaColumn.AddObjectProperty("Value", context.convertURL( AV36ImgRef));
				Griddtesii_referenciaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgref_Visible), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42LineaRef), 4, 0, ".", "")));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinearef_Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77TpoDocRef), 3, 0, ".", "")));
				// For the two combo columns, Enabled is read from the combo controls themselves
				// (dynavTpodocref and cmbavCodref) rather than from separate _Enabled fields.
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavTpodocref.Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( AV31FolioRef));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFolioref_Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", context.localUtil.Format(AV25FchRef, "99/99/9999"));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFchref_Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CodRef), 1, 0, ".", "")));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCodref.Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( AV58RazonRef));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRazonref_Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				// Selection, hover and collapse settings close the container description. Flags
				// are formatted as one digit and colours as up to nine.
				Griddtesii_referenciaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectedindex), 4, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowselection), 1, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectioncolor), 9, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowhovering), 1, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Hoveringcolor), 9, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowcollapsing), 1, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Starts the line grid with the same two modes as StartGridControl404. In wrapped mode it
		/// writes a div, a table start and a header row of nine cells and leaves them open;
		/// otherwise it records grid settings and nine column descriptions on
		/// Griddtesii_detalleContainer. This grid uses a 7pt header font with no colour, sends
		/// Backcolorodd, and omits the title fore colour.
		/// </summary>
		protected void StartGridControl295( )
		{
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"Griddtesii_detalleContainerDivS"+"\" data-gxgridid=\"295\">") ;
				// Same reset of the shared style string as in the reference grid, so only this
				// grid's settings reach its table start.
				sStyleString = "";
				// The 1 and 2 passed here match the Cellpadding 1 and Cellspacing 2 sent in the
				// unwrapped branch; the reference grid uses 1 and 1 in both places.
				GxWebStd.gx_table_start( context, subGriddtesii_detalle_Internalname, subGriddtesii_detalle_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The same Backcolorstyle rules as the reference grid decide this grid's
				// Titlebackstyle, Titlebackcolor and Linesclass suffix.
				if ( subGriddtesii_detalle_Backcolorstyle == 0 )
				{
					subGriddtesii_detalle_Titlebackstyle = 0;
					if ( StringUtil.Len( subGriddtesii_detalle_Class) > 0 )
					{
						subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Title";
					}
				}
				else
				{
					subGriddtesii_detalle_Titlebackstyle = 1;
					if ( subGriddtesii_detalle_Backcolorstyle == 1 )
					{
						subGriddtesii_detalle_Titlebackcolor = subGriddtesii_detalle_Allbackcolor;
						if ( StringUtil.Len( subGriddtesii_detalle_Class) > 0 )
						{
							subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGriddtesii_detalle_Class) > 0 )
						{
							subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Title";
						}
					}
				}
				// The delete image column, 36px wide, has its header hidden when
				// edtavImgdelete_Visible is 0, matching the Visible property sent for that column
				// in unwrapped mode.
				context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrimStr( (decimal)(36), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+((edtavImgdelete_Visible==0) ? "display:none;" : "")+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Only this header cell has a caption, "#", above the order column; the other
				// cells are written with empty text.
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(22), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "#") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The third header cell is always hidden; in unwrapped mode the third column holds
				// the item name AV50NmbItem.
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"display:none;"+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(210), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(360), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(60), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
			}
			else
			{
				Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
				Griddtesii_detalleContainer.AddObjectProperty("Header", subGriddtesii_detalle_Header);
				Griddtesii_detalleContainer.AddObjectProperty("Class", "WorkWith");
				Griddtesii_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorstyle), 1, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorodd), 9, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGriddtesii_detalle_Titlefont));
				Griddtesii_detalleContainer.AddObjectProperty("CmpContext", "");
				Griddtesii_detalleContainer.AddObjectProperty("InMasterPage", "false");
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", context.convertURL( AV35ImgDelete));
				Griddtesii_detalleColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgdelete_Visible), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The order number is formatted with 2 digits and no decimals, so 7 is sent as
				// "7".
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94NmbOrden), 2, 0, ".", "")));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNmborden_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( AV50NmbItem));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNmbitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( AV22DscItem));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDscitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The additional description is passed as is, with no trimming or numeric
				// formatting.
				Griddtesii_detalleColumn.AddObjectProperty("Value", AV96DscItemAdic);
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDscitemadic_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( AV78UnmdItem));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUnmditem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The grid's quantity is formatted with 18 digits, while price and amount use 23,
				// wider than the 18 used by the entry fields and totals.
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56QtyItem), 18, 0, ".", "")));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavQtyitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54PrcItem), 23, 0, ".", "")));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrcitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47MontoItem), 23, 0, ".", "")));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMontoitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				// As in the reference grid, the selection, hover and collapse settings are sent
				// last, as one-digit flags and up to nine-digit colours.
				Griddtesii_detalleContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Selectedindex), 4, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowselection), 1, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Selectioncolor), 9, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowhovering), 1, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Hoveringcolor), 9, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowcollapsing), 1, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Collapsed), 1, 0, ".", "")));
			}
		}
	}
}
