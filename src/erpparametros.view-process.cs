/*
 * Renders and drives the web form that edits one parameter set, as a partial of the erpparametros
 * page class. standaloneStartup runs the server start-up first, then sets button visibility and
 * field enabling for the current mode, then lets Process run the event the form was posted with.
 * DrawControls later writes the HTML from the shared A-prefixed attribute fields, Gx_mode,
 * AnyError and the grid counters, which the other methods set. CONFIRM_0A0, set_caption and
 * AfterTrn follow the confirm and end-of-transaction flow through IsConfirmed, trnEnded and
 * endTrnMsgTxt. dyncall and the Valid_ methods answer client requests by rebuilding the system
 * list from the country in A1tbCountry.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class erpparametros : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The view: the caption, the standard buttons, the parameter set's fields with their labels
      /// (general data, folders, FTP servers, the login page's HTML), the grid of login images and the
      /// grid of output files (each grid the rows read back on an error, else the stored ones, then
      /// blank rows to add more outside display and delete modes), the signature service's fields and
      /// the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The heading's text comes from lblTxtsoporte_Caption rather than a fixed string, so code
         // that sets that field before drawing changes the title.
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // The navigation and select buttons take their visibility from fields that
         // disable_std_buttons sets to 0, so they are written but hidden.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         // Confirm and delete pass their own Enabled fields, while the other toolbar buttons are
         // always drawn enabled (1).
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         /* General data */
         context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Text attributes are right-trimmed before drawing so padding from fixed-length values
         // does not reach the input; 3 is the field's length.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparcodigo_Internalname, "Código", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Numbers are formatted with NToC (4 digits, 0 decimals, ',' as separator) and the left
         // padding is trimmed, so a code of 12 is shown as "12" in a 4-wide input.
         GxWebStd.gx_single_line_edit( context, edtParCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ParCodigo), 4, 0, ",", "")), edtParCodigo_Enabled, 4, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Descripción", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParDescripcion_Internalname, StringUtil.RTrim( A185ParDescripcion), edtParDescripcion_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparsistemaid_Internalname, "Sistema", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The options of dynParSistemaID depend on the country; GXAPARSISTEMAID_html0A11 fills
         // them from A1tbCountry, as the Valid_ methods show, and the stored system is drawn as
         // the current value.
         GxWebStd.gx_combobox_ctrl1( context, dynParSistemaID, StringUtil.RTrim( A111ParSistemaID), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparempcod_Internalname, "Empresa", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParEmpCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A176ParEmpCod), 4, 0, ",", "")), edtParEmpCod_Enabled, 4, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Mantención", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The checkbox counts as checked when A186ParMantencion equals "S".
         GxWebStd.gx_checkbox_ctrl( context, chkParMantencion_Internalname, StringUtil.RTrim( A186ParMantencion), chkParMantencion.Enabled, "S", "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Firma por servicio web", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The combo's value is the one-digit text of A595ParWsSigna, trimmed, so it has to match
         // the combo's item values exactly.
         GxWebStd.gx_combobox_ctrl1( context, cmbParWsSigna, StringUtil.Trim( StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Días de vigencia de folios", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Like the code and the company, the folios' days of validity are drawn with at most 4
         // digits.
         GxWebStd.gx_single_line_edit( context, edtParVigFolios_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A617ParVigFolios), 4, 0, ",", "")), edtParVigFolios_Enabled, 4, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutasapgraba4_Internalname, "Impresora", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParImpresora_Internalname, StringUtil.RTrim( A316ParImpresora), edtParImpresora_Enabled, 40, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Imagen del menú", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The image is stored as a path; PathToRelativeUrl turns it into a URL the browser can
         // load.
         GxWebStd.gx_blob_field( context, edtParImagenMenu_Internalname, context.PathToRelativeUrl( A366ParImagenMenu), edtParImagenMenu_Enabled, "Image");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Folders */
         context.WriteHtmlText( "<table id=\""+tblTable5_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutalectura_Internalname, "Ruta de lectura", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The folder and link fields all take up to 150 characters, the RUT field 12.
         GxWebStd.gx_single_line_edit( context, edtParRutaLectura_Internalname, StringUtil.RTrim( A172ParRutaLectura), edtParRutaLectura_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutaproceso_Internalname, "Ruta de proceso", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaProceso_Internalname, StringUtil.RTrim( A3ParRutaProceso), edtParRutaProceso_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Ruta de lectura PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaPDFLectura_Internalname, StringUtil.RTrim( A144ParRutaPDFLectura), edtParRutaPDFLectura_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Ruta de grabación PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaPDFGraba_Internalname, StringUtil.RTrim( A145ParRutaPDFGraba), edtParRutaPDFGraba_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutapdfurl_Internalname, "URL de los PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaPDFURL_Internalname, StringUtil.RTrim( A146ParRutaPDFURL), edtParRutaPDFURL_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "RUT SMSG", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRUTsmsg_Internalname, StringUtil.RTrim( A590ParRUTsmsg), edtParRUTsmsg_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Ruta Excel", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaExcel_Internalname, StringUtil.RTrim( A373ParRutaExcel), edtParRutaExcel_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Enlace Excel", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParRutaLinkExcel_Internalname, StringUtil.RTrim( A374ParRutaLinkExcel), edtParRutaLinkExcel_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* FTP servers */
         context.WriteHtmlText( "<table id=\""+tblTable12_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver_Internalname, "Servidor FTP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The FTP server names take up to 100 characters, the users and keys 20, and the FTP
         // paths 150.
         GxWebStd.gx_single_line_edit( context, edtParFTPServer_Internalname, StringUtil.RTrim( A173ParFTPServer), edtParFTPServer_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpuser_Internalname, "Usuario FTP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPUser_Internalname, StringUtil.RTrim( A174ParFTPUser), edtParFTPUser_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd_Internalname, "Clave FTP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPPasswd_Internalname, StringUtil.RTrim( A175ParFTPPasswd), edtParFTPPasswd_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Ruta FTP", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPRuta_Internalname, StringUtil.RTrim( A587ParFTPRuta), edtParFTPRuta_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Ruta FTP de origen", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPRutaOrigen_Internalname, StringUtil.RTrim( A589ParFTPRutaOrigen), edtParFTPRutaOrigen_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Ruta FTP de destino", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPRutaDestino_Internalname, StringUtil.RTrim( A588ParFTPRutaDestino), edtParFTPRutaDestino_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver2_Internalname, "Servidor FTP PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPPdfServer_Internalname, StringUtil.RTrim( A178ParFTPPdfServer), edtParFTPPdfServer_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpuser2_Internalname, "Usuario FTP PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPPdfUser_Internalname, StringUtil.RTrim( A179ParFTPPdfUser), edtParFTPPdfUser_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd2_Internalname, "Clave FTP PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParFTPPdfPasswd_Internalname, StringUtil.RTrim( A180ParFTPPdfPasswd), edtParFTPPdfPasswd_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* The login page's HTML and its images */
         context.WriteHtmlText( "<div id=\""+tblTable13_Internalname+"\">") ;
         // gx_html_textarea takes an int enabled flag, so the bool Parhtmllogin_Enabled is
         // converted to 1 or 0.
         GxWebStd.gx_html_textarea( context, Parhtmllogin_Internalname, A365ParHTMLLogin, (Parhtmllogin_Enabled ? 1 : 0), "Attribute");
         context.WriteHtmlText( "</div>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlearchivos2_Internalname, "Imágenes del login", 1, "TextBlockTitle");
         // The row index starts at 0 for each drawing; the posted-rows loop below counts it up to
         // nRC_GXsfl_246.
         nGXsfl_246_idx = 0;
         // A POST with errors redraws the rows the user posted, so nothing typed is lost; any
         // other request redraws the stored rows.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            /* The posted rows, as the user left them. */
            sMode30 = Gx_mode;
            // Only the called row methods change nGXsfl_246_idx; ReadRow0A30 has to move it
            // forward, or the loop never ends.
            while ( nGXsfl_246_idx < nRC_GXsfl_246 )
            {
               ReadRow0A30( ) ;
               // A posted row with no stored record (nRcdExists_30 == 0) is redrawn as an insert,
               // while stored rows keep the page's mode; in update mode a row the user added stays
               // "INS".
               Gx_mode = ( ( nRcdExists_30 == 0 ) ? "INS" : sMode30);
               standaloneModal0A30( ) ;
               SendRow0A30( ) ;
            }
            // Gx_mode goes back to the page's mode so the blank rows and the later grid see it
            // unchanged.
            Gx_mode = sMode30;
         }
         else
         {
            /* The stored images of the parameter set. */
            ScanStart0A30( ) ;
            // ScanStart0A30 and ScanNext0A30 set RcdFound30, which ends the loop once no stored
            // image is left.
            while ( RcdFound30 != 0 )
            {
               init_level_properties30( ) ;
               standaloneModal0A30( ) ;
               // The row is loaded by key after standaloneModal0A30, so the record's values are
               // what AddRow0A30 draws.
               getByPrimaryKey0A30( ) ;
               // A stored row is marked as existing, unchanged and not deleted, so it does not
               // count as a change unless the user edits it.
               nRcdExists_30 = 1;
               nIsMod_30 = 0;
               nRcdDeleted_30 = 0;
               AddRow0A30( ) ;
               ScanNext0A30( ) ;
            }
            ScanEnd0A30( ) ;
            // Only the stored-rows branch sets 5 blank rows; after a POST with errors
            // nBlankRcdCount30 keeps the value it already had.
            nBlankRcdCount30 = 5;
         }
         // Display and delete modes get no blank rows, since no image can be added there.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add images. */
            sMode30 = Gx_mode;
            // Blank rows are built in insert mode so they draw as new, editable rows.
            Gx_mode = "INS";
            // InitAll0A30 clears the row attributes first, so blank rows do not carry the last
            // stored image's values.
            InitAll0A30( ) ;
            init_level_properties30( ) ;
            nRcdExists_30 = 0;
            nIsMod_30 = 0;
            nRcdDeleted_30 = 0;
            // The user's extra rows are added to the default; for example nBlankRcdUsr30 = 2 with
            // 5 gives 7 blank rows. The sum is cast back to short.
            nBlankRcdCount30 = (short)(nBlankRcdUsr30+nBlankRcdCount30);
            while ( nBlankRcdCount30 > 0 )
            {
               // Each blank row takes the default values from standaloneNotModal0A30 and the mode
               // values from standaloneModal0A30 before it is added.
               standaloneNotModal0A30( ) ;
               standaloneModal0A30( ) ;
               AddRow0A30( ) ;
               nBlankRcdCount30 = (short)(nBlankRcdCount30-1);
            }
            Gx_mode = sMode30;
         }
         // The header's four columns have to match the cells the row methods put into
         // Grid1Container.
         context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\"><thead><tr><th>Id</th><th>Imagen</th><th>Nombre</th><th>Extensión</th></tr></thead><tbody>") ;
         // Every row has to be in Grid1Container by now; ToHtmlRows writes only what AddRow0A30
         // and SendRow0A30 added above.
         context.WriteHtmlText( Grid1Container.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Output files */
         GxWebStd.gx_label_ctrl( context, lblTitlearchivos_Internalname, "Archivos", 1, "TextBlockTitle");
         nGXsfl_261_idx = 0;
         // Only a POST with errors draws the posted file rows, which keeps the user's edits for
         // correction.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            sMode27 = Gx_mode;
            // ReadRow0A27 has to advance nGXsfl_261_idx so that the loop stops at nRC_GXsfl_261
            // rows.
            while ( nGXsfl_261_idx < nRC_GXsfl_261 )
            {
               ReadRow0A27( ) ;
               // A posted file row without a stored record is redrawn in insert mode, the rest in
               // the page's saved mode.
               Gx_mode = ( ( nRcdExists_27 == 0 ) ? "INS" : sMode27);
               standaloneModal0A27( ) ;
               SendRow0A27( ) ;
            }
            Gx_mode = sMode27;
         }
         else
         {
            // The stored files are walked with ScanStart0A27 and ScanNext0A27 until RcdFound27 is
            // 0.
            ScanStart0A27( ) ;
            while ( RcdFound27 != 0 )
            {
               init_level_properties27( ) ;
               standaloneModal0A27( ) ;
               getByPrimaryKey0A27( ) ;
               // Stored file rows start as existing, unchanged and not deleted.
               nRcdExists_27 = 1;
               nIsMod_27 = 0;
               nRcdDeleted_27 = 0;
               AddRow0A27( ) ;
               ScanNext0A27( ) ;
            }
            ScanEnd0A27( ) ;
            // Five blank file rows by default, set only when the stored rows were drawn.
            nBlankRcdCount27 = 5;
         }
         // Outside display and delete modes blank rows are added for new files.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode27 = Gx_mode;
            Gx_mode = "INS";
            InitAll0A27( ) ;
            init_level_properties27( ) ;
            nRcdExists_27 = 0;
            nIsMod_27 = 0;
            nRcdDeleted_27 = 0;
            // The user's extra blank rows are added to the count; 0 extra and 5 default give 5
            // rows.
            nBlankRcdCount27 = (short)(nBlankRcdUsr27+nBlankRcdCount27);
            while ( nBlankRcdCount27 > 0 )
            {
               standaloneNotModal0A27( ) ;
               standaloneModal0A27( ) ;
               AddRow0A27( ) ;
               nBlankRcdCount27 = (short)(nBlankRcdCount27-1);
            }
            // The page's mode is restored after the blank rows were drawn in insert mode.
            Gx_mode = sMode27;
         }
         // The four headers have to match the cells the 27 row routines put into
         // Griderpparametros_archivosContainer.
         context.WriteHtmlText( "<table id=\""+subGriderpparametros_archivos_Internalname+"\" class=\""+subGriderpparametros_archivos_Class+"\"><thead><tr><th>Línea</th><th>Nombre del archivo</th><th>Extensión</th><th>Método</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Griderpparametros_archivosContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* The signature service */
         context.WriteHtmlText( "<table id=\""+tblTable11_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Servidor de firma", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The signature server and base take up to 100 characters.
         GxWebStd.gx_single_line_edit( context, edtParSignatureServer_Internalname, StringUtil.RTrim( A802ParSignatureServer), edtParSignatureServer_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "Puerto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The port is drawn with up to 6 digits, for example 8080 as "8080".
         GxWebStd.gx_single_line_edit( context, edtParSignaturePort_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A799ParSignaturePort), 6, 0, ",", "")), edtParSignaturePort_Enabled, 6, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "Base", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParSignatureBase_Internalname, StringUtil.RTrim( A798ParSignatureBase), edtParSignatureBase_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock21_Internalname, "Seguridad", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The checkbox value is the one-digit text of A801ParSignatureSeguridad and counts as
         // checked when it equals "1".
         GxWebStd.gx_checkbox_ctrl( context, chkParSignatureSeguridad_Internalname, StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0), chkParSignatureSeguridad.Enabled, "1", "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock28_Internalname, "Ruta", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The signature path takes up to 150 characters; the user, key, subscriber and service
         // fields below take 100.
         GxWebStd.gx_single_line_edit( context, edtParSignatureRuta_Internalname, StringUtil.RTrim( A800ParSignatureRuta), edtParSignatureRuta_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock22_Internalname, "Usuario", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParSignatureUserName_Internalname, StringUtil.RTrim( A148ParSignatureUserName), edtParSignatureUserName_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock23_Internalname, "Clave", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParSignaturePassword_Internalname, StringUtil.RTrim( A149ParSignaturePassword), edtParSignaturePassword_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock25_Internalname, "Suscriptor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParSignatureSuscriber_Internalname, StringUtil.RTrim( A147ParSignatureSuscriber), edtParSignatureSuscriber_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock26_Internalname, "Usuario del servicio web", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParSignatureWSUser_Internalname, StringUtil.RTrim( A804ParSignatureWSUser), edtParSignatureWSUser_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock27_Internalname, "Clave del servicio web", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtParSignatureWSClave_Internalname, StringUtil.RTrim( A803ParSignatureWSClave), edtParSignatureWSClave_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksegundos_Internalname, "Segundos", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The seconds are drawn with at most 2 digits, so values up to 99 fit.
         GxWebStd.gx_single_line_edit( context, edtParSignatureSegundos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A805ParSignatureSegundos), 2, 0, ",", "")), edtParSignatureSegundos_Enabled, 2, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable14_Internalname+"\">") ;
         // The bottom buttons post the same events as the toolbar ones; their visibility comes
         // from the fields set in disable_std_buttons, which always hides delete.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Sets no caption for this page.
      /// </summary>
      protected void ResetCaption0A0( )
      {
      }

      /// <summary>
      /// The start event. Nothing of the page's code reads a value it would set (no caption, session
      /// value or variable of its own), so it sets none.
      /// </summary>
      protected void E110A2( )
      {
         /* Start Routine */
      }

      /// <summary>
      /// The checks before a confirmation: the parameter set's rules (its delete controls in delete
      /// mode). Its one caller, the first display in delete mode, has no posted grid rows to check.
      /// </summary>
      protected void CONFIRM_0A0( )
      {
         // The parameter set's pre-validation runs first, and any error it raises skips the other
         // checks.
         BeforeValidate0A11( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               // In delete mode only the delete controls run, not the table checks.
               OnDeleteControls0A11( ) ;
            }
            else
            {
               // Outside delete mode the related tables are checked, and their cursors are closed
               // once the check is done.
               CheckExtendedTable0A11( ) ;
               CloseExtendedTableCursors0A11( ) ;
            }
         }
         // Confirmation is recorded only when no check above raised an error.
         if ( AnyError == 0 )
         {
            // IsConfirmed is also sent to the client as text, so the next post carries it back;
            // set_caption reads it.
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void standaloneStartup( )
      {
         // The order matters: the server start-up runs first, then the mode-dependent button
         // visibility and field enabling, and only then is the posted event run.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
      /// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
      /// </summary>
      protected void Process( )
      {
         // Only POST requests carry an event; a GET runs none.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            // The grid and row ids of the event are read but not used by the branches below.
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty _EventName means no event was posted, and nothing is marked handled.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event's type, and the rest is the event.
               sEvtType = StringUtil.Left( sEvt, 1);
               // Drops the type character; for "EENTER." this leaves "ENTER." with type "E".
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are left unhandled here.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the event's last character; a standard event
                     // ends with ".".
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Removes the trailing dot, so "ENTER." becomes "ENTER".
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // dynload_actions runs before the start event, and the event is marked
                           // handled so it is not run again elsewhere.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter is handled but does nothing in display mode, where the record
                           // cannot change.
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
                        }
                        else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) || ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) || ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) || ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) || ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
                        {
                           // The navigation and select events are marked handled with no action;
                           // their buttons are hidden in every mode.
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
                           // nUserReturn = 1 sends the user back to the caller without saving.
                           context.nUserReturn = 1;
                        }
                     }
                  }
                  // Any event other than type "M" is marked handled here, including "E" events
                  // without a trailing dot and unknown names.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
      /// next parameter set.
      /// </summary>
      protected void AfterTrn( )
      {
         // Runs only after a transaction has ended, not on every request.
         if ( trnEnded == 1 )
         {
            // A blank message after right-trimming is not shown.
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // trnEnded is reset so the message and reset run once per transaction.
            trnEnded = 0;
            // The record's default and mode values are computed again after the transaction.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0A11( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message is cleared on every call, so it cannot show again on a later request.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
      /// parameter set read-only, and display mode has no confirm button either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Each Visible field is set and then pushed to the client with AssignProp, so the server
         // value and the browser agree; the separators are hidden with their buttons.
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
         // Update and insert modes keep confirm visible and the fields enabled.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               // Display mode also hides both confirm buttons; delete mode keeps them, because
               // confirming is how the delete is carried out.
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            // In display and delete modes the parameter set's fields are made read-only.
            DisableAttributes0A11( ) ;
         }
      }

      protected void set_caption( )
      {
         // Adds a message only after a confirmation that raised no error.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               // Delete mode uses the "GXM_confdelete" message, and every other mode the
               // "GXM_mustconfirm" message.
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// The client script's request for a dynamic list: PARSISTEMAID answers the systems of the
      /// country that follows it.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         // Any other method name is ignored, with no answer.
         if ( StringUtil.StrCmp(MethodName, "PARSISTEMAID") == 0 )
         {
            // The country is the next request parameter and overwrites A1tbCountry, which
            // DrawControls and the Valid_ methods also use.
            A1tbCountry = GetNextPar( );
            // The answer is the system list for that country.
            GXDLAPARSISTEMAID0A11( A1tbCountry) ;
            return  ;
         }
      }

      /// <summary>
      /// The validations of the code, the description, the image's id and extension, the file's line
      /// and method: as their event metadata says, each takes the system from its list and gives it back
      /// as one of the country's systems, as Valid_Tbcountry does.
      /// </summary>
      public void Valid_Parcodigo( )
      {
         // The posted choice of the combo becomes the system, and n111ParSistemaID = false marks
         // it as not null.
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         // The list is rebuilt for the current country before the choice is checked against it.
         GXAPARSISTEMAID_html0A11( A1tbCountry) ;
         dynload_actions( ) ;
         // With an empty list the posted value is kept as it is; otherwise getValidValue of the
         // rebuilt list decides the value.
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }

      public void Valid_Pardescripcion( )
      {
         // Same steps as Valid_Parcodigo: take the posted system, rebuild the country's list and
         // send both back.
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         // The list always comes from A1tbCountry, so a country changed in the same request
         // changes the systems offered.
         GXAPARSISTEMAID_html0A11( A1tbCountry) ;
         dynload_actions( ) ;
         // An empty list keeps the posted system; otherwise getValidValue decides it.
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }

      public void Valid_Parimgid( )
      {
         // Same steps as Valid_Parcodigo, run when the image's id is validated.
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         // The rebuilt list depends only on A1tbCountry, not on the image row.
         GXAPARSISTEMAID_html0A11( A1tbCountry) ;
         dynload_actions( ) ;
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }

      public void Valid_Parimgext( )
      {
         // Same steps as Valid_Parcodigo, run when the image's extension is validated.
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         GXAPARSISTEMAID_html0A11( A1tbCountry) ;
         dynload_actions( ) ;
         // The posted system is checked only when the rebuilt list has items.
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }

      public void Valid_Parlinea( )
      {
         // Same steps as Valid_Parcodigo, run when a file's line is validated.
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         GXAPARSISTEMAID_html0A11( A1tbCountry) ;
         dynload_actions( ) ;
         // The value passes through getValidValue only when the country has systems.
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }

      public void Valid_Parmetodo( )
      {
         // Same steps as Valid_Parcodigo, run when a file's method is validated.
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         GXAPARSISTEMAID_html0A11( A1tbCountry) ;
         dynload_actions( ) ;
         // As in the other Valid_ methods, an empty list leaves the posted system unchanged.
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         // The item list is sent again even when the value did not change, so the client always
         // gets the current country's systems.
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }
   }
}
