/*
 * Serves a web page for one stored DTE record, keyed by country, TipoDTE and Folio. It shows the
 * issuer, the receiver, the amounts and two grids, one for lines and one for references. A caller
 * enters through execute, which copies its six ref arguments into fields, runs the page and copies
 * the fields back; a browser request goes straight to webExecute. webExecute builds the combo
 * boxes and calls INITTRN, which reads the first request parameter and either answers an Ajax call
 * at once or takes the record key from the URL. It then runs the Start event and the master page,
 * or writes a JSON reply for Ajax requests, and always ends in cleanup. State lives in fields
 * shared by every step: A-prefixed fields hold the current record, n-prefixed flags mark nulls,
 * Gx_mode and AnyError decide how DrawControls fills the grids, and T-prefixed arrays are typed
 * per column of the header, line and reference records.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone page that owns its context. It loads the data stores into that new
      /// context, looks up four of them by name and sets the named default theme. IsMain is true
      /// only here.
      /// </summary>
      public dteemitidos( )
      {
         context = new GxContext( ) ;
         // The four GetDataStore lookups below go through the context created on the previous
         // line, so this call comes first.
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as the main page. The constructor that takes an outer context sets
         // IsMain to false and does not set the theme.
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Builds the page inside a context supplied by the caller. It neither creates a context nor
      /// calls LoadDataStores: it only resolves the same four named data stores from the given
      /// context.
      /// </summary>
      public dteemitidos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page with six in-out values and hands back whatever the fields hold after the
      /// run. For example, a Folio of 1500 passed in returns as 1500 unless the page changes
      /// A15Folio. TipoDTE and Folio go straight into the key attributes, and tbCountry goes into
      /// the AV21tbCountry variable.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref string aP3_Gx_mode ,
                           ref string aP4_usrCross ,
                           ref string aP5_usrDealer )
      {
         // The country is copied into the variable AV21tbCountry, not into the attribute
         // A1tbCountry. The two are only tied together later, by the reference-row Ajax call,
         // which sets both from the same request value.
         this.AV21tbCountry = aP0_tbCountry;
         this.A14TipoDTE = aP1_TipoDTE;
         this.A15Folio = aP2_Folio;
         this.Gx_mode = aP3_Gx_mode;
         this.AV14usrCross = aP4_usrCross;
         this.AV15usrDealer = aP5_usrDealer;
         // The ref arguments are written back only after executePrivate returns. Any change made
         // while handling the request therefore reaches the caller.
         executePrivate();
         // Copies each field back to its argument in the same order as it was read, so the caller
         // gets the page's final key, mode and user values.
         aP0_tbCountry=this.AV21tbCountry;
         aP1_TipoDTE=this.A14TipoDTE;
         aP2_Folio=this.A15Folio;
         aP3_Gx_mode=this.Gx_mode;
         aP4_usrCross=this.AV14usrCross;
         aP5_usrDealer=this.AV15usrDealer;
      }

      /// <summary>
      /// Clears isStatic before running the page, so webExecute always runs in the non-static form
      /// when it is reached through execute.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates fresh combo box objects. webExecute calls this on every request before anything
      /// reads the combos. DrawControls renders cmbTipoDTE and cmbFmaPago, and
      /// fix_multi_value_controls checks their item counts, so both need these instances.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTipoDTE = new GXCombobox();
         cmbFmaPago = new GXCombobox();
         dynTpoDocRef = new GXCombobox();
         cmbCodRef = new GXCombobox();
      }

      /// <summary>
      /// Handles one request in a fixed order: theme, combos, dynamic loads, one-time initialize,
      /// INITENV, INITTRN, Start event, master page, then the JSON or redirect reply for Ajax, and
      /// cleanup last. When INITTRN sets GxWebError, for example after an Ajax call fails
      /// validation, every guarded block is skipped and only cleanup runs.
      /// </summary>
      public override void webExecute( )
      {
         // The default theme is set again, this time with the second argument true, only outside
         // single-page requests.
         if ( ! context.isSpaRequest( ) )
            context.SetDefaultTheme("Bravarex", true);
         createObjects();
         // dynload_actions runs only on full requests and never during Ajax calls.
         if ( ! context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
         }
         // initialize runs only while the initialized field is still zero.
         if ( initialized == 0 )
         {
            initialize ();
         }
         INITENV();
         // INITTRN may already have answered an Ajax call and set the Ajax call mode. The
         // isAjaxCallMode checks below then skip the Start event and the master page for that
         // request.
         INITTRN();
         // The Start event runs only on full, error-free requests. It is the hook that can end the
         // request early through returnInSub.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            /* Execute Start event if defined. */
            /* Execute user event: Start */
            E11132 ();
            // A Start event that sets returnInSub stops the request before the master page is
            // drawn; cleanup still runs.
            if (returnInSub) { cleanup(); return; }
         }
         // Draws the whole page through the master page, with this object passed in as its data
         // area. This happens only when INITTRN set no error and the request is not in Ajax call
         // mode.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = getMasterPage( context, "GeneXus.Programs.masterhomegd", new Object[] {context} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GXWebForm)MasterPageObj).webExecute();
         }
         // Ajax requests get a JSON body when no redirect is pending. If a redirect is pending,
         // output is turned off, headers are written and the client is sent to context.wjLoc,
         // which INITTRN resets to empty on each request.
         if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
         {
            enableOutput();
            if ( ! context.isAjaxRequest( ) )
            {
               context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
            }
            if ( ! context.WillRedirect( ) )
            {
               // The JSON reply collects what the AssignAttri calls and the Ajax handlers queued
               // on the context during this request.
               AddString( context.getJSONResponse( )) ;
            }
            else
            {
               if ( context.isAjaxRequest( ) )
               {
                  disableOutput();
               }
               RenderHtmlHeaders( ) ;
               // Redirects to wjLoc and then sends any pending Ajax commands with it.
               context.Redirect( context.wjLoc );
               context.DispatchAjaxCommands( );
            }
         }
         // Reached on every path through webExecute except the early return after the Start event,
         // which calls cleanup itself.
         cleanup();
      }

      /// <summary>
      /// Snaps the TipoDTE and FmaPago attributes to values that their combo boxes accept, then
      /// pushes the result to the client. Each combo is checked only when it has items. The value
      /// is turned into text, passed through getValidValue and parsed back with Val. For example,
      /// TipoDTE 33 becomes "33" before the lookup.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // TipoDTE is formatted three wide with no decimals and trimmed, which matches the text
            // DrawControls gives the combo.
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         if ( cmbFmaPago.ItemCount > 0 )
         {
            // FmaPago is formatted one digit wide and is not trimmed, which matches the untrimmed
            // Str text that DrawControls passes to cmbFmaPago.
            A20FmaPago = (short)(NumberUtil.Val( cmbFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A20FmaPago), 1, 0))), "."));
            // Assigning FmaPago marks it as not null, so a value chosen through the combo is
            // treated as present even if the record held null.
            n20FmaPago = false;
            AssignAttri("", false, "A20FmaPago", StringUtil.Str( (decimal)(A20FmaPago), 1, 0));
         }
      }

      /// <summary>
      /// Renders the form. Output is disabled on Ajax requests, and nothing is drawn when
      /// gx_redirect reports a pending redirect. The button state, the enabled flags and the
      /// caption are set before DrawControls writes the controls.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form Start  */
            DrawControls( ) ;
            // Runs after DrawControls, so the combos are drawn with the raw attribute values and
            // only then normalized and sent to the client.
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the issuer and the document's key, the
      /// receiver, the grid of lines, the amounts, the grid of references (each grid the rows read
      /// back on an error, else the stored ones, then blank rows to add more outside display and
      /// delete modes) and the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The title's text comes from the lblTxtsoporte_Caption field, not from a fixed string.
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // Each toolbar button posts the event name given here, such as "EFIRST." or "EENTER.".
         // Its visibility comes from the matching _Visible field.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         // Only the confirm and delete toolbar buttons take their enabled state from fields. The
         // other toolbar buttons are always passed 1.
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         // When the country field is hidden it is still written as a hidden field, so the key
         // value posts back with the form either way.
         if ( edttbCountry_Visible != 0 )
         {
            GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         }
         else
         {
            GxWebStd.gx_hidden_field( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry));
         }
         /* Issuer */
         context.WriteHtmlText( "<table id=\""+tblTable11_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRznSocEmis_Internalname, StringUtil.RTrim( A22RznSocEmis), edtRznSocEmis_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGiroEmis_Internalname, StringUtil.RTrim( A23GiroEmis), edtGiroEmis_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_single_line_edit( context, edtDirOrigen_Internalname, StringUtil.RTrim( A25DirOrigen), edtDirOrigen_Enabled, 60, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtCmnaOrigen_Internalname, StringUtil.RTrim( A26CmnaOrigen), edtCmnaOrigen_Enabled, 20, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtCiudadOrigen_Internalname, StringUtil.RTrim( A27CiudadOrigen), edtCiudadOrigen_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* The document: issuer's RUT, type, folio, issue date and internal folio */
         context.WriteHtmlText( "<table id=\""+tblTable8_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor_Internalname, "R.U.T.", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRutEmisor_Internalname, StringUtil.RTrim( A21RutEmisor), edtRutEmisor_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrutemisor2_Internalname, "Documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The combo receives TipoDTE as trimmed text, so 33 is shown as "33" and matched against
         // the combo items by that text.
         GxWebStd.gx_combobox_ctrl1( context, cmbTipoDTE, StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolio_Internalname, "Folio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Folio is converted with ten digits, no decimals, "," as decimal separator and no
         // thousands separator. LTrim removes the leading spaces of the fixed width, so 1500 shows
         // as "1500".
         GxWebStd.gx_single_line_edit( context, edtFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ",", "")), edtFolio_Enabled, 10, "Attribute");
         // The issue date is shown through the context's local formatter with the "99/99/9999"
         // picture.
         GxWebStd.gx_single_line_edit( context, edtFchEmis_Internalname, context.localUtil.Format(A16FchEmis, "99/99/9999"), edtFchEmis_Enabled, 10, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtFolioInterno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A28FolioInterno), 10, 0, ",", "")), edtFolioInterno_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Receiver */
         context.WriteHtmlText( "<table id=\""+tblTable12_Internalname+"\" class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago4_Internalname, "R.U.T.", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRutRecep_Internalname, StringUtil.RTrim( A31RutRecep), edtRutRecep_Enabled, 12, "Attribute");
         // This label displays the literal pattern "99999999-9" beside the receiver's RUT field as
         // a format hint.
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago5_Internalname, "99999999-9", 1, "TextBlock");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor2_Internalname, "Señor(es)", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtRznSocRecep_Internalname, StringUtil.RTrim( A32RznSocRecep), edtRznSocRecep_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor3_Internalname, "Dirección", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtDirRecep_Internalname, StringUtil.RTrim( A36DirRecep), edtDirRecep_Enabled, 70, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor4_Internalname, "Comuna", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCmnaRecep_Internalname, StringUtil.RTrim( A37CmnaRecep), edtCmnaRecep_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor5_Internalname, "Ciudad", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCiudadRecep_Internalname, StringUtil.RTrim( A38CiudadRecep), edtCiudadRecep_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockvendedor_Internalname, "Vendedor", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtVendedor_Internalname, StringUtil.RTrim( A30Vendedor), edtVendedor_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago3_Internalname, "Contacto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtContacto_Internalname, StringUtil.RTrim( A34Contacto), edtContacto_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago2_Internalname, "Giro", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGiroRecep_Internalname, StringUtil.RTrim( A33GiroRecep), edtGiroRecep_Enabled, 40, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfmapago_Internalname, "Forma de pago", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // FmaPago is passed as untrimmed one-digit text, unlike TipoDTE, which is trimmed.
         GxWebStd.gx_combobox_ctrl1( context, cmbFmaPago, StringUtil.Str( (decimal)(A20FmaPago), 1, 0), "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Grid of lines */
         GxWebStd.gx_label_ctrl( context, lblTitledetalle_Internalname, "Detalle", 1, "TextBlockTitle");
         // The grid container is started before the row index is reset to zero. Every ReadRow,
         // AddRow or SendRow call that follows fills this container, and ToHtmlRows then writes it
         // out.
         StartGridControl213( ) ;
         nGXsfl_213_idx = 0;
         // After a POST that raised an error, the rows are rebuilt from the posted values, so the
         // user keeps the edits. Otherwise the stored lines are loaded. The loop ends when
         // nGXsfl_213_idx reaches nRC_GXsfl_213, the posted row count, so it relies on the row
         // routines advancing that index.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            /* The posted rows, as the user left them. */
            sMode68 = Gx_mode;
            while ( nGXsfl_213_idx < nRC_GXsfl_213 )
            {
               ReadRow1368( ) ;
               // A posted row with no stored record is drawn in INS mode, and any other row in the
               // page's mode. In UPD mode, for example, a new line typed into a blank row is
               // redrawn as an insert.
               Gx_mode = ( ( nRcdExists_68 == 0 ) ? "INS" : sMode68);
               standaloneModal1368( ) ;
               SendRow1368( ) ;
            }
            // Restores the page mode that the per-row switch overwrote, because IsDsp and IsDlt
            // below read Gx_mode.
            Gx_mode = sMode68;
         }
         else
         {
            /* The stored lines of the document. */
            ScanStart1368( ) ;
            // Loads each stored line in scan order and marks it as existing, unmodified and not
            // deleted, so a later post can tell untouched rows from edited ones.
            while ( RcdFound68 != 0 )
            {
               init_level_properties68( ) ;
               standaloneModal1368( ) ;
               getByPrimaryKey1368( ) ;
               nRcdExists_68 = 1;
               nIsMod_68 = 0;
               nRcdDeleted_68 = 0;
               AddRow1368( ) ;
               ScanNext1368( ) ;
            }
            ScanEnd1368( ) ;
            // Five blank rows follow a fresh load. In the error branch above the count is not
            // reset here and keeps whatever value it already had.
            nBlankRcdCount68 = 5;
         }
         // Blank rows are added only outside display and delete modes. With 3 stored lines and the
         // count at 5, the grid shows 8 rows.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add lines. */
            sMode68 = Gx_mode;
            Gx_mode = "INS";
            // InitAll1368 clears the row attributes once, before the loop. Each blank row then
            // reruns only the standalone steps, so all blank rows start from the same cleared
            // values in INS mode.
            InitAll1368( ) ;
            init_level_properties68( ) ;
            nRcdExists_68 = 0;
            nIsMod_68 = 0;
            nRcdDeleted_68 = 0;
            while ( nBlankRcdCount68 > 0 )
            {
               standaloneNotModal1368( ) ;
               standaloneModal1368( ) ;
               AddRow1368( ) ;
               // The counter is decremented as a short, and the loop stops at zero. A count that
               // starts at zero or below adds no rows.
               nBlankRcdCount68 = (short)(nBlankRcdCount68-1);
            }
            Gx_mode = sMode68;
         }
         // The header lists nine columns in row order. Changing the cells that SendRow or AddRow
         // emit means changing this header to match.
         context.WriteHtmlText( "<table id=\""+subGriddtesii_detalle_Internalname+"\" class=\""+subGriddtesii_detalle_Class+"\"><thead><tr><th>Línea</th><th>Item</th><th>Descripción</th><th>Descripción adicional</th><th>Cantidad</th><th>Precio</th><th>% Dcto.</th><th>Descuento</th><th>Monto</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Griddtesii_detalleContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Amounts */
         context.WriteHtmlText( "<table id=\""+tblTable18_Internalname+"\" class=\"Table\"><tbody><tr><td colspan=\"2\">") ;
         // MontoEnLetras sits in its own row spanning both columns, above the numeric amounts.
         GxWebStd.gx_single_line_edit( context, edtMontoEnLetras_Internalname, StringUtil.RTrim( A29MontoEnLetras), edtMontoEnLetras_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmntneto_Internalname, "Neto", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Net, exempt, IVA and total use 18 digits with no decimals. The rate uses 5.
         GxWebStd.gx_single_line_edit( context, edtMntNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A43MntNeto), 18, 0, ",", "")), edtMntNeto_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmntexe_Internalname, "Exento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtMntExe_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A44MntExe), 18, 0, ",", "")), edtMntExe_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockiva_Internalname, "I.V.A.", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The IVA rate and the IVA amount are two separate fields written side by side in the
         // same cell.
         GxWebStd.gx_single_line_edit( context, edtTasaIVA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A45TasaIVA), 5, 0, ",", "")), edtTasaIVA_Enabled, 5, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtIVA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A46IVA), 18, 0, ",", "")), edtIVA_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockmnttotal_Internalname, "Total", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtMntTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A47MntTotal), 18, 0, ",", "")), edtMntTotal_Enabled, 18, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         /* Grid of references */
         GxWebStd.gx_label_ctrl( context, lblTitlereferencia_Internalname, "Referencias", 1, "TextBlockTitle");
         // The reference grid follows the same three steps as the line grid: posted rows after an
         // error, otherwise stored rows, then blank rows. It uses its own counters and its own
         // mode slot, sMode25.
         StartGridControl275( ) ;
         nGXsfl_275_idx = 0;
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            sMode25 = Gx_mode;
            while ( nGXsfl_275_idx < nRC_GXsfl_275 )
            {
               ReadRow1325( ) ;
               Gx_mode = ( ( nRcdExists_25 == 0 ) ? "INS" : sMode25);
               standaloneModal1325( ) ;
               SendRow1325( ) ;
            }
            Gx_mode = sMode25;
         }
         else
         {
            ScanStart1325( ) ;
            while ( RcdFound25 != 0 )
            {
               // Unlike the line grid, each loaded reference row also runs standaloneNotModal1325
               // before its modal step.
               init_level_properties25( ) ;
               standaloneNotModal1325( ) ;
               standaloneModal1325( ) ;
               getByPrimaryKey1325( ) ;
               nRcdExists_25 = 1;
               nIsMod_25 = 0;
               nRcdDeleted_25 = 0;
               AddRow1325( ) ;
               ScanNext1325( ) ;
            }
            ScanEnd1325( ) ;
            // As with the lines, five blank reference rows are queued only after a fresh load.
            nBlankRcdCount25 = 5;
         }
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode25 = Gx_mode;
            // Blank reference rows are built in INS mode, and the saved mode is restored at the
            // end so the button logic keeps the real mode.
            Gx_mode = "INS";
            InitAll1325( ) ;
            init_level_properties25( ) ;
            nRcdExists_25 = 0;
            nIsMod_25 = 0;
            nRcdDeleted_25 = 0;
            while ( nBlankRcdCount25 > 0 )
            {
               standaloneNotModal1325( ) ;
               standaloneModal1325( ) ;
               AddRow1325( ) ;
               nBlankRcdCount25 = (short)(nBlankRcdCount25-1);
            }
            Gx_mode = sMode25;
         }
         // The header lists five reference columns. The rows emitted for this grid must keep the
         // same order.
         context.WriteHtmlText( "<table id=\""+subGriddtesii_referencia_Internalname+"\" class=\""+subGriddtesii_referencia_Class+"\"><thead><tr><th>Tipo documento</th><th>Folio</th><th>Fecha</th><th>Código</th><th>Razón</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Griddtesii_referenciaContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable14_Internalname+"\">") ;
         // The bottom buttons post the same events as the toolbar's confirm, cancel and delete,
         // but take only visibility from fields and are always passed enabled 1.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Starts at 1, but DrawControls resets it to 0 before filling the line grid.
      /// </summary>
      private int nGXsfl_213_idx=1 ;
      /// <summary>
      /// Answers the client's request for one new row in the line grid. It reads the row count, the
      /// numeric index and the padded index string, then four enabled flags taken by position in
      /// this order, and the mode. If validation fails, GxWebError is set and webExecute goes
      /// straight to cleanup.
      /// </summary>
      protected void gxnrGriddtesii_detalle_newrow_invoke( )
      {
         nRC_GXsfl_213 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_213"), "."));
         nGXsfl_213_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_213_idx"), "."));
         sGXsfl_213_idx = GetPar( "sGXsfl_213_idx");
         // GetNextPar takes the values in sequence, so the four enabled flags must be sent in
         // exactly this order: price, discount amount, discount percent, amount.
         edtPrcItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtDescuentoMonto_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtDescuentoPct_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtMontoItem_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         Gx_mode = GetPar( "Mode");
         // Ajax call mode is set before validation, so even a rejected call skips the Start event
         // and the master page in webExecute.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddtesii_detalle_newrow ();
      }

      private int nGXsfl_275_idx=1 ;
      /// <summary>
      /// Answers the client's request for one new reference row. Besides the row count, index and
      /// mode, it reads the country into both the attribute and the variable, so both hold the same
      /// value while the row is built.
      /// </summary>
      protected void gxnrGriddtesii_referencia_newrow_invoke( )
      {
         nRC_GXsfl_275 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_275"), "."));
         nGXsfl_275_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_275_idx"), "."));
         sGXsfl_275_idx = GetPar( "sGXsfl_275_idx");
         Gx_mode = GetPar( "Mode");
         A1tbCountry = GetPar( "tbCountry");
         AV21tbCountry = GetPar( "tbCountry");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriddtesii_referencia_newrow ();
      }

      /// <summary>
      /// Does nothing except stop early when an error is already set.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first request parameter and dispatches on it. Each Ajax branch reads its own
      /// named parameters, assigns them, sets call mode, validates and runs its handler, then
      /// returns. gxajaxEvt and gxfullajaxEvt re-read the parameter and fall through to the common
      /// setup below. Any other value is treated as a full page request that carries the country.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         // The raw value is kept because DecryptAjaxCall rewrites gxfirstwebparm. The final else
         // branch restores it, so a plain country code is not replaced by its decrypted form.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A dyncall forwards the next parameter to dyncall and returns without the rest of the
         // page setup.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action28") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
            AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
            A67SiiEstado = GetPar( "SiiEstado");
            n67SiiEstado = false;
            AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
            AV14usrCross = GetPar( "usrCross");
            AssignAttri("", false, "AV14usrCross", AV14usrCross);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_28_135( A1tbCountry, A14TipoDTE, A15Folio, A67SiiEstado, AV14usrCross) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TPODOCREF") == 0 )
         {
            AV21tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "AV21tbCountry", AV21tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLATPODOCREF1325( AV21tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_41") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A68SiiUsrCross = GetPar( "SiiUsrCross");
            n68SiiUsrCross = false;
            AssignAttri("", false, "A68SiiUsrCross", A68SiiUsrCross);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_41( A1tbCountry, A68SiiUsrCross) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_42") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
            A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
            AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_42( A1tbCountry, A14TipoDTE, A15Folio) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddtesii_detalle") == 0 )
         {
            gxnrGriddtesii_detalle_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griddtesii_referencia") == 0 )
         {
            gxnrGriddtesii_referencia_newrow_invoke( ) ;
            return  ;
         }
         else
         {
            // A plain request is checked with the non-Ajax validation before the raw first
            // parameter is restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a direct page request takes the key from the URL. Ajax and full-Ajax requests keep
         // what their own branch assigned.
         if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
         {
            // The first parameter always becomes the country variable, even when it is "viewer".
            AV21tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV21tbCountry", AV21tbCountry);
            // Apart from "viewer", the URL is expected to carry TipoDTE, Folio, Mode, usrCross and
            // usrDealer. A missing value yields whatever Val or GetPar returns for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               A15Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
               AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AV14usrCross = GetPar( "usrCross");
               AssignAttri("", false, "AV14usrCross", AV14usrCross);
               AV15usrDealer = GetPar( "usrDealer");
               AssignAttri("", false, "AV15usrDealer", AV15usrDealer);
            }
         }
         // When the request has no session cookie, a new one is set with the encrypted key, marked
         // secure according to the connection.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is decrypted from the session cookie with the server key on every request that
         // reaches this point.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The JavaScript output flag is read again here because the branches above may have
         // changed the request mode.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Page metadata is added only on non-SPA requests. The generator entry appears only when
         // the context allows metadata to be exposed.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            ((GXWebListControl)Form.Meta).addItem("description", "DTE Emitidos Reparacion", 0) ;
         }
         // Clears the redirect target and the per-request return and handled markers, so
         // webExecute's redirect check sees only what this request sets.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Full page loads put the initial focus on the country field. Ajax calls leave focus
         // alone.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // The current URL is pushed onto the context when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Padded four-digit row indexes, one pair per grid, starting at "0001". The Ajax new-row
      /// calls overwrite the plain index strings from the request.
      /// </summary>
      private string sGXsfl_213_idx="0001" ;
      private string sGXsfl_275_idx="0001" ;
      private string sGXsfl_213_fel_idx="0001" ;
      private string sGXsfl_275_fel_idx="0001" ;
      private bool bGXsfl_213_Refreshing=false ;
      private bool bGXsfl_275_Refreshing=false ;
      /// <summary>
      /// Blank rows still to add to each grid. DrawControls sets them to 5 after a fresh load and
      /// counts them down to zero.
      /// </summary>
      private short nBlankRcdCount68 ;
      private short nBlankRcdCount25 ;
      /// <summary>
      /// The four data stores resolved in both constructors from the same names.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Country as a page variable, filled from execute, from the URL or from Ajax parameters. It
      /// is kept apart from the A1tbCountry attribute.
      /// </summary>
      private string AV21tbCountry ;
      /// <summary>
      /// Transaction mode string. DrawControls switches it to "INS" for new and blank rows and
      /// restores it afterwards. IsDsp and IsDlt read it to decide whether blank rows appear.
      /// </summary>
      private string Gx_mode ;
      private string AV14usrCross ;
      private string AV15usrDealer ;
      /// <summary>
      /// The four combo boxes replaced by createObjects on every request.
      /// </summary>
      private GXCombobox cmbTipoDTE ;
      private GXCombobox cmbFmaPago ;
      private GXCombobox dynTpoDocRef ;
      private GXCombobox cmbCodRef ;
      /// <summary>
      /// Zero until set. webExecute runs initialize only while it is zero.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Any nonzero value makes webExecute skip the Start event, the master page and the Ajax
      /// reply, leaving only cleanup.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// When the Start event sets it, webExecute calls cleanup and returns before drawing the
      /// page.
      /// </summary>
      private bool returnInSub ;
      private short A20FmaPago ;
      /// <summary>
      /// Each n-prefixed flag pairs with the attribute of the same name to mark null. The code sets
      /// it to false whenever it assigns a real value.
      /// </summary>
      private bool n20FmaPago ;
      /// <summary>
      /// Posted row count for the line grid. It bounds the read-back loop in DrawControls.
      /// </summary>
      private int nRC_GXsfl_213 ;
      /// <summary>
      /// Enabled states of four line columns, read by position from the new-row Ajax call.
      /// </summary>
      private int edtPrcItem_Enabled ;
      private int edtDescuentoMonto_Enabled ;
      private int edtDescuentoPct_Enabled ;
      private int edtMontoItem_Enabled ;
      /// <summary>
      /// Posted row count for the reference grid, with the same role as nRC_GXsfl_213.
      /// </summary>
      private int nRC_GXsfl_275 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n67SiiEstado ;
      private bool n68SiiUsrCross ;
      private short gxcookieaux ;
      private string edttbCountry_Internalname ;
      private bool wbErr ;
      private long O56MontoItem ;
      private short A17TipoDespacho ;
      private short A18IndTraslado ;
      private short A19IndServicio ;
      private int A24ActEco ;
      private long A28FolioInterno ;
      private int Z45TasaIVA ;
      private long Z46IVA ;
      private long Z47MntTotal ;
      private short Z17TipoDespacho ;
      private short Z18IndTraslado ;
      private short Z19IndServicio ;
      private short Z20FmaPago ;
      private int Z24ActEco ;
      private long Z28FolioInterno ;
      private long Z43MntNeto ;
      private long Z44MntExe ;
      private long O139TotalDetalle ;
      private short IsConfirmed ;
      private short IsModified ;
      private short Gx_BScreen ;
      private long A139TotalDetalle ;
      private short AV17UsrPerfil ;
      private short A50IndExe ;
      private short gxajaxcallmode ;
      /// <summary>
      /// DrawControls reads this together with the POST method: when nonzero, the grids show the
      /// posted rows again instead of the stored ones.
      /// </summary>
      private short AnyError ;
      private bool n45TasaIVA ;
      private int A45TasaIVA ;
      private bool n46IVA ;
      private long A46IVA ;
      private bool n47MntTotal ;
      private long A47MntTotal ;
      private bool n16FchEmis ;
      private bool n21RutEmisor ;
      private bool n22RznSocEmis ;
      private bool n23GiroEmis ;
      private bool n24ActEco ;
      private bool n25DirOrigen ;
      private bool n26CmnaOrigen ;
      private bool n27CiudadOrigen ;
      private bool n28FolioInterno ;
      private bool n29MontoEnLetras ;
      private bool n30Vendedor ;
      private bool n31RutRecep ;
      private bool n32RznSocRecep ;
      private bool n33GiroRecep ;
      private bool n34Contacto ;
      private bool n35CorreoRecep ;
      private bool n36DirRecep ;
      private bool n37CmnaRecep ;
      private bool n38CiudadRecep ;
      private bool n39Patente ;
      private bool n40RutTrans ;
      private bool n41RutChofer ;
      private bool n42NombreChofer ;
      private bool n43MntNeto ;
      private long A43MntNeto ;
      private bool n44MntExe ;
      private long A44MntExe ;
      private bool n69SiiUsrDealer ;
      private bool n17TipoDespacho ;
      private bool n18IndTraslado ;
      private bool n19IndServicio ;
      private bool n506SiiUsrALias ;
      private bool n50IndExe ;
      private bool n52UnmdItem ;
      private string edtRznSocEmis_Internalname ;
      private string edtGiroEmis_Internalname ;
      private string edtDirOrigen_Internalname ;
      private string edtCmnaOrigen_Internalname ;
      private string edtCiudadOrigen_Internalname ;
      private string edtRutEmisor_Internalname ;
      private string cmbTipoDTE_Internalname ;
      private string edtFolio_Internalname ;
      private string edtFchEmis_Internalname ;
      private string edtFolioInterno_Internalname ;
      private string edtRutRecep_Internalname ;
      private string edtRznSocRecep_Internalname ;
      private string edtDirRecep_Internalname ;
      private string edtCmnaRecep_Internalname ;
      private string edtCiudadRecep_Internalname ;
      private string edtVendedor_Internalname ;
      private string edtContacto_Internalname ;
      private string edtGiroRecep_Internalname ;
      private string cmbFmaPago_Internalname ;
      private string edtMontoEnLetras_Internalname ;
      private string edtMntNeto_Internalname ;
      private string edtMntExe_Internalname ;
      private string edtTasaIVA_Internalname ;
      private string edtIVA_Internalname ;
      private string edtMntTotal_Internalname ;
      private short RcdFound5 ;
      private string bttBtn_enter_Internalname ;
      private int trnEnded ;
      private int imgBtn_delete2_Visible ;
      private string imgBtn_delete2_Internalname ;
      private int imgBtn_delete2_separator_Visible ;
      private string imgBtn_delete2_separator_Internalname ;
      private int bttBtn_delete_Visible ;
      private string bttBtn_delete_Internalname ;
      private int imgBtn_first_Visible ;
      private string imgBtn_first_Internalname ;
      private int imgBtn_first_separator_Visible ;
      private string imgBtn_first_separator_Internalname ;
      private int imgBtn_previous_Visible ;
      private string imgBtn_previous_Internalname ;
      private int imgBtn_previous_separator_Visible ;
      private string imgBtn_previous_separator_Internalname ;
      private int imgBtn_next_Visible ;
      private string imgBtn_next_Internalname ;
      private int imgBtn_next_separator_Visible ;
      private string imgBtn_next_separator_Internalname ;
      private int imgBtn_last_Visible ;
      private string imgBtn_last_Internalname ;
      private int imgBtn_last_separator_Visible ;
      private string imgBtn_last_separator_Internalname ;
      private int imgBtn_select_Visible ;
      private string imgBtn_select_Internalname ;
      private int imgBtn_select_separator_Visible ;
      private string imgBtn_select_separator_Internalname ;
      private int imgBtn_enter2_Visible ;
      private string imgBtn_enter2_Internalname ;
      private int imgBtn_enter2_separator_Visible ;
      private string imgBtn_enter2_separator_Internalname ;
      private int bttBtn_enter_Visible ;
      /// <summary>
      /// Reference row state: whether the row is stored, modified or deleted. Loaded rows start as
      /// 1, 0, 0 and blank rows as 0, 0, 0.
      /// </summary>
      private short nRcdExists_25 ;
      private short nIsMod_25 ;
      private short nRcdDeleted_25 ;
      /// <summary>
      /// Nonzero while the reference scan still has a row to load.
      /// </summary>
      private short RcdFound25 ;
      private string dynTpoDocRef_Internalname ;
      private short A61TpoDocRef ;
      private string edtFolioRef_Internalname ;
      private string edtFchRef_Internalname ;
      private string cmbCodRef_Internalname ;
      private short A64CodRef ;
      private string edtRazonRef_Internalname ;
      private short Z61TpoDocRef ;
      private short Z64CodRef ;
      private int edtFolioRef_Enabled ;
      private int edtFchRef_Enabled ;
      private int edtRazonRef_Enabled ;
      private long s139TotalDetalle ;
      private bool n139TotalDetalle ;
      /// <summary>
      /// Line row state flags, set the same way as the reference row flags.
      /// </summary>
      private short nRcdExists_68 ;
      private short nIsMod_68 ;
      private short nRcdDeleted_68 ;
      /// <summary>
      /// Nonzero while the line scan still has a row to load. The DrawControls loop stops when it
      /// drops to zero.
      /// </summary>
      private short RcdFound68 ;
      private string edtNmbOrden_Internalname ;
      private short A584NmbOrden ;
      private string edtNmbItem_Internalname ;
      private string edtDscItem_Internalname ;
      private string edtDscItemAdic_Internalname ;
      private string edtQtyItem_Internalname ;
      private long A51QtyItem ;
      private string edtPrcItem_Internalname ;
      private long A53PrcItem ;
      private string edtDescuentoPct_Internalname ;
      private int A54DescuentoPct ;
      private string edtDescuentoMonto_Internalname ;
      private long A55DescuentoMonto ;
      private string edtMontoItem_Internalname ;
      private long A56MontoItem ;
      private short Z584NmbOrden ;
      private long Z56MontoItem ;
      private short Z50IndExe ;
      private long Z51QtyItem ;
      private long Z53PrcItem ;
      private int Z54DescuentoPct ;
      private long Z55DescuentoMonto ;
      private int edtNmbOrden_Enabled ;
      private int edtNmbItem_Enabled ;
      private int edtDscItem_Enabled ;
      private int edtDscItemAdic_Enabled ;
      private int edtQtyItem_Enabled ;
      /// <summary>
      /// Decides whether the country is drawn as an edit field or only as a hidden field.
      /// </summary>
      private int edttbCountry_Visible ;
      private int edtMntExe_Enabled ;
      private int edtMntNeto_Enabled ;
      private int edtMntTotal_Enabled ;
      private int edtIVA_Enabled ;
      private int edtFolioInterno_Enabled ;
      private int edtFchEmis_Enabled ;
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Internalname ;
      private long Z139TotalDetalle ;
      private int edtRznSocEmis_Enabled ;
      private int edtGiroEmis_Enabled ;
      private int edtDirOrigen_Enabled ;
      private int edtCmnaOrigen_Enabled ;
      private int edtCiudadOrigen_Enabled ;
      private int edtRutEmisor_Enabled ;
      private int edtFolio_Enabled ;
      private int edtMontoEnLetras_Enabled ;
      private int imgBtn_delete2_Enabled ;
      private int edttbCountry_Enabled ;
      private int imgBtn_enter2_Enabled ;
      private short nIsDirty_5 ;
      private short nKeyPressed ;
      private bool Gx_longc ;
      private int edtRutRecep_Enabled ;
      private int edtRznSocRecep_Enabled ;
      private int edtDirRecep_Enabled ;
      private int edtCmnaRecep_Enabled ;
      private int edtCiudadRecep_Enabled ;
      private int edtVendedor_Enabled ;
      private int edtContacto_Enabled ;
      private int edtGiroRecep_Enabled ;
      private int edtTasaIVA_Enabled ;
      private bool n56MontoItem ;
      private bool n49DscItem ;
      private bool n821DscItemAdic ;
      private bool n51QtyItem ;
      private bool n53PrcItem ;
      private bool n54DescuentoPct ;
      private bool n55DescuentoMonto ;
      private short nIsDirty_68 ;
      private bool n63FchRef ;
      private bool n64CodRef ;
      private bool n65RazonRef ;
      private short nIsDirty_25 ;
      private int subGriddtesii_referencia_Backcolorstyle ;
      private int subGriddtesii_referencia_Backstyle ;
      private string subGriddtesii_referencia_Class ;
      private int subGriddtesii_referencia_Backcolor ;
      private int subGriddtesii_referencia_Allbackcolor ;
      private string dynTpoDocRef_Jsonclick ;
      private string edtFolioRef_Jsonclick ;
      private string edtFchRef_Jsonclick ;
      private string cmbCodRef_Jsonclick ;
      private string edtRazonRef_Jsonclick ;
      /// <summary>
      /// Fields prefixed def keep enabled states for four grid columns, apart from the working
      /// _Enabled fields.
      /// </summary>
      private int defedtNmbItem_Enabled ;
      private int defedtNmbOrden_Enabled ;
      private int defedtFolioRef_Enabled ;
      private int defdynTpoDocRef_Enabled ;
      private int i45TasaIVA ;
      private int idxLst ;
      private string subGriddtesii_detalle_Header ;
      private int subGriddtesii_detalle_Backcolorstyle ;
      private int subGriddtesii_detalle_Backcolorodd ;
      private int subGriddtesii_detalle_Selectedindex ;
      private int subGriddtesii_detalle_Allowselection ;
      private int subGriddtesii_detalle_Selectioncolor ;
      private int subGriddtesii_detalle_Allowhovering ;
      private int subGriddtesii_detalle_Hoveringcolor ;
      private int subGriddtesii_detalle_Allowcollapsing ;
      private int subGriddtesii_detalle_Collapsed ;
      private string subGriddtesii_referencia_Header ;
      private int subGriddtesii_referencia_Backcolorodd ;
      private int subGriddtesii_referencia_Selectedindex ;
      private int subGriddtesii_referencia_Allowselection ;
      private int subGriddtesii_referencia_Selectioncolor ;
      private int subGriddtesii_referencia_Allowhovering ;
      private int subGriddtesii_referencia_Hoveringcolor ;
      private int subGriddtesii_referencia_Allowcollapsing ;
      private int subGriddtesii_referencia_Collapsed ;
      private string tblTable2_Internalname ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string divSection1_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string tblTable11_Internalname ;
      private string lblTextblockrutemisor_Internalname ;
      private string tblTable9_Internalname ;
      private string lblTextblockrutemisor2_Internalname ;
      private string lblTextblockfolio_Internalname ;
      private string tblTable10_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable16_Internalname ;
      private string lblTextblockfmapago4_Internalname ;
      private string lblTextblockfmapago5_Internalname ;
      private string lblTextblockvendedor2_Internalname ;
      private string lblTextblockvendedor3_Internalname ;
      private string lblTextblockvendedor4_Internalname ;
      private string lblTextblockvendedor5_Internalname ;
      private string lblTextblockvendedor_Internalname ;
      private string tblTable12_Internalname ;
      private string lblTextblockfmapago3_Internalname ;
      private string lblTextblockfmapago2_Internalname ;
      private string lblTextblockfmapago_Internalname ;
      private string tblTable13_Internalname ;
      private string tblTable7_Internalname ;
      private string lblTitledetalle_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable18_Internalname ;
      private string lblTextblockmntneto_Internalname ;
      private string lblTextblockmntexe_Internalname ;
      private string lblTextblockiva_Internalname ;
      private string lblTextblockmnttotal_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable17_Internalname ;
      private string lblTitlereferencia_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string bttBtn_cancel_Internalname ;
      private string tblTable14_Internalname ;
      private string grpGroupdata_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTable1_Internalname ;
      private string subGriddtesii_detalle_Internalname ;
      private string subGriddtesii_referencia_Internalname ;
      private string edtMontoItem_Jsonclick ;
      private string edtDescuentoMonto_Jsonclick ;
      private string edtDescuentoPct_Jsonclick ;
      private string edtPrcItem_Jsonclick ;
      private string edtQtyItem_Jsonclick ;
      private string edtDscItemAdic_Jsonclick ;
      private string edtDscItem_Jsonclick ;
      private string edtNmbItem_Jsonclick ;
      private string edtNmbOrden_Jsonclick ;
      private string subGriddtesii_detalle_Class ;
      private int bttBtn_cancel_Visible ;
      private string edtMntTotal_Jsonclick ;
      private string edtIVA_Jsonclick ;
      private string edtTasaIVA_Jsonclick ;
      private string edtMntExe_Jsonclick ;
      private string edtMntNeto_Jsonclick ;
      private string edtMontoEnLetras_Jsonclick ;
      private string cmbFmaPago_Jsonclick ;
      private string edtGiroRecep_Jsonclick ;
      private string edtContacto_Jsonclick ;
      private string edtVendedor_Jsonclick ;
      private string edtCiudadRecep_Jsonclick ;
      private string edtCmnaRecep_Jsonclick ;
      private string edtDirRecep_Jsonclick ;
      private string edtRznSocRecep_Jsonclick ;
      private string edtRutRecep_Jsonclick ;
      private string edtFolioInterno_Jsonclick ;
      private string edtFchEmis_Jsonclick ;
      private string edtFolio_Jsonclick ;
      private string cmbTipoDTE_Jsonclick ;
      private string edtRutEmisor_Jsonclick ;
      private string edtCiudadOrigen_Jsonclick ;
      private string edtCmnaOrigen_Jsonclick ;
      private string edtDirOrigen_Jsonclick ;
      private string edtGiroEmis_Jsonclick ;
      private string edtRznSocEmis_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int gxdynajaxindex ;
      private bool gxdyncontrolsrefreshing ;
      private int subGriddtesii_detalle_Backstyle ;
      private int subGriddtesii_detalle_Backcolor ;
      private int subGriddtesii_detalle_Allbackcolor ;
      /// <summary>
      /// Fields prefixed wcpO mirror the four string parameters of execute.
      /// </summary>
      private string sPrefix ;
      private string wcpOAV21tbCountry ;
      private string wcpOGx_mode ;
      private string wcpOAV14usrCross ;
      private string wcpOAV15usrDealer ;
      /// <summary>
      /// Z-prefixed fields repeat the types of the A-prefixed fields of the same name.
      /// </summary>
      private string Z1tbCountry ;
      private string Z67SiiEstado ;
      private DateTime Z16FchEmis ;
      private string Z21RutEmisor ;
      private string Z22RznSocEmis ;
      private string Z23GiroEmis ;
      private string Z25DirOrigen ;
      private string Z26CmnaOrigen ;
      private string Z27CiudadOrigen ;
      private string Z29MontoEnLetras ;
      private string Z30Vendedor ;
      private string Z31RutRecep ;
      private string Z32RznSocRecep ;
      private string Z33GiroRecep ;
      private string Z34Contacto ;
      private string Z35CorreoRecep ;
      private string Z36DirRecep ;
      private string Z37CmnaRecep ;
      private string Z38CiudadRecep ;
      private string Z39Patente ;
      private string Z40RutTrans ;
      private string Z41RutChofer ;
      private string Z42NombreChofer ;
      private string Z69SiiUsrDealer ;
      private string Z68SiiUsrCross ;
      private string Z48NmbItem ;
      private string Z49DscItem ;
      private string Z821DscItemAdic ;
      private string Z52UnmdItem ;
      private string Z62FolioRef ;
      private DateTime Z63FchRef ;
      private string Z65RazonRef ;
      private string scmdbuf ;
      /// <summary>
      /// The first request parameter, which INITTRN dispatches on and which becomes the country on
      /// a plain page request.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter saved before decryption and restored in INITTRN's default branch.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string A1tbCountry ;
      private string A67SiiEstado ;
      private string A68SiiUsrCross ;
      /// <summary>
      /// Key decrypted from the session cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private GXWebForm Form ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string lblTxtsoporte_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string A22RznSocEmis ;
      private string A23GiroEmis ;
      private string A25DirOrigen ;
      private string A26CmnaOrigen ;
      private string A27CiudadOrigen ;
      private string lblTextblockrutemisor_Jsonclick ;
      private string A21RutEmisor ;
      private string lblTextblockrutemisor2_Jsonclick ;
      private string lblTextblockfolio_Jsonclick ;
      private DateTime A16FchEmis ;
      private string lblTextblockfmapago4_Jsonclick ;
      private string A31RutRecep ;
      private string lblTextblockfmapago5_Jsonclick ;
      private string lblTextblockvendedor2_Jsonclick ;
      private string A32RznSocRecep ;
      private string lblTextblockvendedor3_Jsonclick ;
      private string A36DirRecep ;
      private string lblTextblockvendedor4_Jsonclick ;
      private string A37CmnaRecep ;
      private string lblTextblockvendedor5_Jsonclick ;
      private string A38CiudadRecep ;
      private string lblTextblockvendedor_Jsonclick ;
      private string A30Vendedor ;
      private string lblTextblockfmapago3_Jsonclick ;
      private string A34Contacto ;
      private string lblTextblockfmapago2_Jsonclick ;
      private string A33GiroRecep ;
      private string lblTextblockfmapago_Jsonclick ;
      private string lblTitledetalle_Jsonclick ;
      /// <summary>
      /// Rows of each grid are built in these containers and written out with ToHtmlRows.
      /// </summary>
      private GXWebRow Griddtesii_detalleRow ;
      private GXWebGrid Griddtesii_detalleContainer ;
      /// <summary>
      /// Holds the page mode while the line grid switches rows to INS.
      /// </summary>
      private string sMode68 ;
      private string A29MontoEnLetras ;
      private string lblTextblockmntneto_Jsonclick ;
      private string lblTextblockmntexe_Jsonclick ;
      private string lblTextblockiva_Jsonclick ;
      private string lblTextblockmnttotal_Jsonclick ;
      private string lblTitlereferencia_Jsonclick ;
      private GXWebGrid Griddtesii_referenciaContainer ;
      /// <summary>
      /// Holds the page mode while the reference grid switches rows to INS.
      /// </summary>
      private string sMode25 ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private string A35CorreoRecep ;
      private string A39Patente ;
      private string A40RutTrans ;
      private string A41RutChofer ;
      private string A42NombreChofer ;
      private string A69SiiUsrDealer ;
      private string A506SiiUsrALias ;
      private string A52UnmdItem ;
      private GXProperties forbiddenHiddens ;
      private string hsh ;
      private GXProperties forbiddenHiddens2 ;
      private string hsh2 ;
      private string sMode5 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string A62FolioRef ;
      private DateTime A63FchRef ;
      private string A65RazonRef ;
      private string A48NmbItem ;
      private string A49DscItem ;
      private string A821DscItemAdic ;
      private SdtSdtAcceso AV19sdtAcceso ;
      private IGxSession AV20Websession ;
      private string AV18Usuario ;
      private string Gx_msg ;
      private string Z506SiiUsrALias ;
      private string subGriddtesii_detalle_Linesclass ;
      private string ROClassString ;
      private GXWebRow Griddtesii_referenciaRow ;
      private string subGriddtesii_referencia_Linesclass ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// The i prefix repeats the SiiUsrCross type, as i610SiiCodeSignature does for
      /// SiiCodeSignature.
      /// </summary>
      private string i68SiiUsrCross ;
      private GXWebColumn Griddtesii_detalleColumn ;
      private GXWebColumn Griddtesii_referenciaColumn ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private string gxwrpcisep ;
      private string GXt_char1 ;
      /// <summary>
      /// Provider fields, one per named data store.
      /// </summary>
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The document key: Folio as a long and TipoDTE as a short, each with a Z-prefixed copy.
      /// Together with the country, these identify the record.
      /// </summary>
      private long Z15Folio ;
      private long A15Folio ;
      private short Z14TipoDTE ;
      private short A14TipoDTE ;
      /// <summary>
      /// SiiCodeSignature held with its null flag and three prefixed copies, like the other short
      /// attributes.
      /// </summary>
      private short Z610SiiCodeSignature ;
      private bool n610SiiCodeSignature ;
      private short A610SiiCodeSignature ;
      private short i610SiiCodeSignature ;
      /// <summary>
      /// T00138, T001313 and T001324 each carry only SiiUsrALias and its null flag.
      /// </summary>
      private string[] T00138_A506SiiUsrALias ;
      private bool[] T00138_n506SiiUsrALias ;
      /// <summary>
      /// T001310, T001315 and T001323 each carry only TotalDetalle and its null flag.
      /// </summary>
      private long[] T001310_A139TotalDetalle ;
      private bool[] T001310_n139TotalDetalle ;
      /// <summary>
      /// Column set of the header record: key, SII state, amounts, issuer, receiver, transport, SII
      /// users, signature code and country. T001312 also carries SiiUsrALias and TotalDetalle.
      /// </summary>
      private short[] T001312_A14TipoDTE ;
      private long[] T001312_A15Folio ;
      private string[] T001312_A67SiiEstado ;
      private bool[] T001312_n67SiiEstado ;
      private int[] T001312_A45TasaIVA ;
      private bool[] T001312_n45TasaIVA ;
      private long[] T001312_A46IVA ;
      private bool[] T001312_n46IVA ;
      private long[] T001312_A47MntTotal ;
      private bool[] T001312_n47MntTotal ;
      private DateTime[] T001312_A16FchEmis ;
      private bool[] T001312_n16FchEmis ;
      private short[] T001312_A17TipoDespacho ;
      private bool[] T001312_n17TipoDespacho ;
      private short[] T001312_A18IndTraslado ;
      private bool[] T001312_n18IndTraslado ;
      private short[] T001312_A19IndServicio ;
      private bool[] T001312_n19IndServicio ;
      private short[] T001312_A20FmaPago ;
      private bool[] T001312_n20FmaPago ;
      private string[] T001312_A21RutEmisor ;
      private bool[] T001312_n21RutEmisor ;
      private string[] T001312_A22RznSocEmis ;
      private bool[] T001312_n22RznSocEmis ;
      private string[] T001312_A23GiroEmis ;
      private bool[] T001312_n23GiroEmis ;
      private int[] T001312_A24ActEco ;
      private bool[] T001312_n24ActEco ;
      private string[] T001312_A25DirOrigen ;
      private bool[] T001312_n25DirOrigen ;
      private string[] T001312_A26CmnaOrigen ;
      private bool[] T001312_n26CmnaOrigen ;
      private string[] T001312_A27CiudadOrigen ;
      private bool[] T001312_n27CiudadOrigen ;
      private long[] T001312_A28FolioInterno ;
      private bool[] T001312_n28FolioInterno ;
      private string[] T001312_A29MontoEnLetras ;
      private bool[] T001312_n29MontoEnLetras ;
      private string[] T001312_A30Vendedor ;
      private bool[] T001312_n30Vendedor ;
      private string[] T001312_A31RutRecep ;
      private bool[] T001312_n31RutRecep ;
      private string[] T001312_A32RznSocRecep ;
      private bool[] T001312_n32RznSocRecep ;
      private string[] T001312_A33GiroRecep ;
      private bool[] T001312_n33GiroRecep ;
      private string[] T001312_A34Contacto ;
      private bool[] T001312_n34Contacto ;
      private string[] T001312_A35CorreoRecep ;
      private bool[] T001312_n35CorreoRecep ;
      private string[] T001312_A36DirRecep ;
      private bool[] T001312_n36DirRecep ;
      private string[] T001312_A37CmnaRecep ;
      private bool[] T001312_n37CmnaRecep ;
      private string[] T001312_A38CiudadRecep ;
      private bool[] T001312_n38CiudadRecep ;
      private string[] T001312_A39Patente ;
      private bool[] T001312_n39Patente ;
      private string[] T001312_A40RutTrans ;
      private bool[] T001312_n40RutTrans ;
      private string[] T001312_A41RutChofer ;
      private bool[] T001312_n41RutChofer ;
      private string[] T001312_A42NombreChofer ;
      private bool[] T001312_n42NombreChofer ;
      private long[] T001312_A43MntNeto ;
      private bool[] T001312_n43MntNeto ;
      private long[] T001312_A44MntExe ;
      private bool[] T001312_n44MntExe ;
      private string[] T001312_A506SiiUsrALias ;
      private bool[] T001312_n506SiiUsrALias ;
      private string[] T001312_A69SiiUsrDealer ;
      private bool[] T001312_n69SiiUsrDealer ;
      private short[] T001312_A610SiiCodeSignature ;
      private bool[] T001312_n610SiiCodeSignature ;
      private string[] T001312_A1tbCountry ;
      private string[] T001312_A68SiiUsrCross ;
      private bool[] T001312_n68SiiUsrCross ;
      private long[] T001312_A139TotalDetalle ;
      private bool[] T001312_n139TotalDetalle ;
      private string[] T001313_A506SiiUsrALias ;
      private bool[] T001313_n506SiiUsrALias ;
      private long[] T001315_A139TotalDetalle ;
      private bool[] T001315_n139TotalDetalle ;
      /// <summary>
      /// T001316, T001317, T001318 and T001329 carry only the three key columns: country, TipoDTE
      /// and Folio.
      /// </summary>
      private string[] T001316_A1tbCountry ;
      private short[] T001316_A14TipoDTE ;
      private long[] T001316_A15Folio ;
      /// <summary>
      /// T00137 and T00136 repeat the header columns of T001312, without SiiUsrALias and
      /// TotalDetalle.
      /// </summary>
      private short[] T00137_A14TipoDTE ;
      private long[] T00137_A15Folio ;
      private string[] T00137_A67SiiEstado ;
      private bool[] T00137_n67SiiEstado ;
      private int[] T00137_A45TasaIVA ;
      private bool[] T00137_n45TasaIVA ;
      private long[] T00137_A46IVA ;
      private bool[] T00137_n46IVA ;
      private long[] T00137_A47MntTotal ;
      private bool[] T00137_n47MntTotal ;
      private DateTime[] T00137_A16FchEmis ;
      private bool[] T00137_n16FchEmis ;
      private short[] T00137_A17TipoDespacho ;
      private bool[] T00137_n17TipoDespacho ;
      private short[] T00137_A18IndTraslado ;
      private bool[] T00137_n18IndTraslado ;
      private short[] T00137_A19IndServicio ;
      private bool[] T00137_n19IndServicio ;
      private short[] T00137_A20FmaPago ;
      private bool[] T00137_n20FmaPago ;
      private string[] T00137_A21RutEmisor ;
      private bool[] T00137_n21RutEmisor ;
      private string[] T00137_A22RznSocEmis ;
      private bool[] T00137_n22RznSocEmis ;
      private string[] T00137_A23GiroEmis ;
      private bool[] T00137_n23GiroEmis ;
      private int[] T00137_A24ActEco ;
      private bool[] T00137_n24ActEco ;
      private string[] T00137_A25DirOrigen ;
      private bool[] T00137_n25DirOrigen ;
      private string[] T00137_A26CmnaOrigen ;
      private bool[] T00137_n26CmnaOrigen ;
      private string[] T00137_A27CiudadOrigen ;
      private bool[] T00137_n27CiudadOrigen ;
      private long[] T00137_A28FolioInterno ;
      private bool[] T00137_n28FolioInterno ;
      private string[] T00137_A29MontoEnLetras ;
      private bool[] T00137_n29MontoEnLetras ;
      private string[] T00137_A30Vendedor ;
      private bool[] T00137_n30Vendedor ;
      private string[] T00137_A31RutRecep ;
      private bool[] T00137_n31RutRecep ;
      private string[] T00137_A32RznSocRecep ;
      private bool[] T00137_n32RznSocRecep ;
      private string[] T00137_A33GiroRecep ;
      private bool[] T00137_n33GiroRecep ;
      private string[] T00137_A34Contacto ;
      private bool[] T00137_n34Contacto ;
      private string[] T00137_A35CorreoRecep ;
      private bool[] T00137_n35CorreoRecep ;
      private string[] T00137_A36DirRecep ;
      private bool[] T00137_n36DirRecep ;
      private string[] T00137_A37CmnaRecep ;
      private bool[] T00137_n37CmnaRecep ;
      private string[] T00137_A38CiudadRecep ;
      private bool[] T00137_n38CiudadRecep ;
      private string[] T00137_A39Patente ;
      private bool[] T00137_n39Patente ;
      private string[] T00137_A40RutTrans ;
      private bool[] T00137_n40RutTrans ;
      private string[] T00137_A41RutChofer ;
      private bool[] T00137_n41RutChofer ;
      private string[] T00137_A42NombreChofer ;
      private bool[] T00137_n42NombreChofer ;
      private long[] T00137_A43MntNeto ;
      private bool[] T00137_n43MntNeto ;
      private long[] T00137_A44MntExe ;
      private bool[] T00137_n44MntExe ;
      private string[] T00137_A69SiiUsrDealer ;
      private bool[] T00137_n69SiiUsrDealer ;
      private short[] T00137_A610SiiCodeSignature ;
      private bool[] T00137_n610SiiCodeSignature ;
      private string[] T00137_A1tbCountry ;
      private string[] T00137_A68SiiUsrCross ;
      private bool[] T00137_n68SiiUsrCross ;
      private string[] T001317_A1tbCountry ;
      private short[] T001317_A14TipoDTE ;
      private long[] T001317_A15Folio ;
      private string[] T001318_A1tbCountry ;
      private short[] T001318_A14TipoDTE ;
      private long[] T001318_A15Folio ;
      private short[] T00136_A14TipoDTE ;
      private long[] T00136_A15Folio ;
      private string[] T00136_A67SiiEstado ;
      private bool[] T00136_n67SiiEstado ;
      private int[] T00136_A45TasaIVA ;
      private bool[] T00136_n45TasaIVA ;
      private long[] T00136_A46IVA ;
      private bool[] T00136_n46IVA ;
      private long[] T00136_A47MntTotal ;
      private bool[] T00136_n47MntTotal ;
      private DateTime[] T00136_A16FchEmis ;
      private bool[] T00136_n16FchEmis ;
      private short[] T00136_A17TipoDespacho ;
      private bool[] T00136_n17TipoDespacho ;
      private short[] T00136_A18IndTraslado ;
      private bool[] T00136_n18IndTraslado ;
      private short[] T00136_A19IndServicio ;
      private bool[] T00136_n19IndServicio ;
      private short[] T00136_A20FmaPago ;
      private bool[] T00136_n20FmaPago ;
      private string[] T00136_A21RutEmisor ;
      private bool[] T00136_n21RutEmisor ;
      private string[] T00136_A22RznSocEmis ;
      private bool[] T00136_n22RznSocEmis ;
      private string[] T00136_A23GiroEmis ;
      private bool[] T00136_n23GiroEmis ;
      private int[] T00136_A24ActEco ;
      private bool[] T00136_n24ActEco ;
      private string[] T00136_A25DirOrigen ;
      private bool[] T00136_n25DirOrigen ;
      private string[] T00136_A26CmnaOrigen ;
      private bool[] T00136_n26CmnaOrigen ;
      private string[] T00136_A27CiudadOrigen ;
      private bool[] T00136_n27CiudadOrigen ;
      private long[] T00136_A28FolioInterno ;
      private bool[] T00136_n28FolioInterno ;
      private string[] T00136_A29MontoEnLetras ;
      private bool[] T00136_n29MontoEnLetras ;
      private string[] T00136_A30Vendedor ;
      private bool[] T00136_n30Vendedor ;
      private string[] T00136_A31RutRecep ;
      private bool[] T00136_n31RutRecep ;
      private string[] T00136_A32RznSocRecep ;
      private bool[] T00136_n32RznSocRecep ;
      private string[] T00136_A33GiroRecep ;
      private bool[] T00136_n33GiroRecep ;
      private string[] T00136_A34Contacto ;
      private bool[] T00136_n34Contacto ;
      private string[] T00136_A35CorreoRecep ;
      private bool[] T00136_n35CorreoRecep ;
      private string[] T00136_A36DirRecep ;
      private bool[] T00136_n36DirRecep ;
      private string[] T00136_A37CmnaRecep ;
      private bool[] T00136_n37CmnaRecep ;
      private string[] T00136_A38CiudadRecep ;
      private bool[] T00136_n38CiudadRecep ;
      private string[] T00136_A39Patente ;
      private bool[] T00136_n39Patente ;
      private string[] T00136_A40RutTrans ;
      private bool[] T00136_n40RutTrans ;
      private string[] T00136_A41RutChofer ;
      private bool[] T00136_n41RutChofer ;
      private string[] T00136_A42NombreChofer ;
      private bool[] T00136_n42NombreChofer ;
      private long[] T00136_A43MntNeto ;
      private bool[] T00136_n43MntNeto ;
      private long[] T00136_A44MntExe ;
      private bool[] T00136_n44MntExe ;
      private string[] T00136_A69SiiUsrDealer ;
      private bool[] T00136_n69SiiUsrDealer ;
      private short[] T00136_A610SiiCodeSignature ;
      private bool[] T00136_n610SiiCodeSignature ;
      private string[] T00136_A1tbCountry ;
      private string[] T00136_A68SiiUsrCross ;
      private bool[] T00136_n68SiiUsrCross ;
      private long[] T001323_A139TotalDetalle ;
      private bool[] T001323_n139TotalDetalle ;
      private string[] T001324_A506SiiUsrALias ;
      private bool[] T001324_n506SiiUsrALias ;
      private string[] T001325_A1tbCountry ;
      private short[] T001325_A14TipoDTE ;
      private long[] T001325_A15Folio ;
      /// <summary>
      /// Each of these three groups adds one column to the key: T001325 an aviso id, T001326 an
      /// evento id and T001327 a name.
      /// </summary>
      private short[] T001325_A611DTEAvisoID ;
      private string[] T001326_A1tbCountry ;
      private short[] T001326_A14TipoDTE ;
      private long[] T001326_A15Folio ;
      private short[] T001326_A457DTEEventoID ;
      private string[] T001327_A1tbCountry ;
      private short[] T001327_A14TipoDTE ;
      private long[] T001327_A15Folio ;
      private string[] T001327_A6DTEName ;
      private string[] T001329_A1tbCountry ;
      private short[] T001329_A14TipoDTE ;
      private long[] T001329_A15Folio ;
      /// <summary>
      /// Column set of a line: key, order number, item name, amount, descriptions, exempt flag,
      /// quantity, unit, price, discount percent and amount, and country. T00135 and T00134 repeat
      /// it.
      /// </summary>
      private short[] T001330_A14TipoDTE ;
      private long[] T001330_A15Folio ;
      private short[] T001330_A584NmbOrden ;
      private string[] T001330_A48NmbItem ;
      private long[] T001330_A56MontoItem ;
      private bool[] T001330_n56MontoItem ;
      private string[] T001330_A49DscItem ;
      private bool[] T001330_n49DscItem ;
      private string[] T001330_A821DscItemAdic ;
      private bool[] T001330_n821DscItemAdic ;
      private short[] T001330_A50IndExe ;
      private bool[] T001330_n50IndExe ;
      private long[] T001330_A51QtyItem ;
      private bool[] T001330_n51QtyItem ;
      private string[] T001330_A52UnmdItem ;
      private bool[] T001330_n52UnmdItem ;
      private long[] T001330_A53PrcItem ;
      private bool[] T001330_n53PrcItem ;
      private int[] T001330_A54DescuentoPct ;
      private bool[] T001330_n54DescuentoPct ;
      private long[] T001330_A55DescuentoMonto ;
      private bool[] T001330_n55DescuentoMonto ;
      private string[] T001330_A1tbCountry ;
      /// <summary>
      /// T001331 and T001335 carry the key plus order number and item name, the columns that
      /// identify one line.
      /// </summary>
      private string[] T001331_A1tbCountry ;
      private short[] T001331_A14TipoDTE ;
      private long[] T001331_A15Folio ;
      private short[] T001331_A584NmbOrden ;
      private string[] T001331_A48NmbItem ;
      private short[] T00135_A14TipoDTE ;
      private long[] T00135_A15Folio ;
      private short[] T00135_A584NmbOrden ;
      private string[] T00135_A48NmbItem ;
      private long[] T00135_A56MontoItem ;
      private bool[] T00135_n56MontoItem ;
      private string[] T00135_A49DscItem ;
      private bool[] T00135_n49DscItem ;
      private string[] T00135_A821DscItemAdic ;
      private bool[] T00135_n821DscItemAdic ;
      private short[] T00135_A50IndExe ;
      private bool[] T00135_n50IndExe ;
      private long[] T00135_A51QtyItem ;
      private bool[] T00135_n51QtyItem ;
      private string[] T00135_A52UnmdItem ;
      private bool[] T00135_n52UnmdItem ;
      private long[] T00135_A53PrcItem ;
      private bool[] T00135_n53PrcItem ;
      private int[] T00135_A54DescuentoPct ;
      private bool[] T00135_n54DescuentoPct ;
      private long[] T00135_A55DescuentoMonto ;
      private bool[] T00135_n55DescuentoMonto ;
      private string[] T00135_A1tbCountry ;
      private short[] T00134_A14TipoDTE ;
      private long[] T00134_A15Folio ;
      private short[] T00134_A584NmbOrden ;
      private string[] T00134_A48NmbItem ;
      private long[] T00134_A56MontoItem ;
      private bool[] T00134_n56MontoItem ;
      private string[] T00134_A49DscItem ;
      private bool[] T00134_n49DscItem ;
      private string[] T00134_A821DscItemAdic ;
      private bool[] T00134_n821DscItemAdic ;
      private short[] T00134_A50IndExe ;
      private bool[] T00134_n50IndExe ;
      private long[] T00134_A51QtyItem ;
      private bool[] T00134_n51QtyItem ;
      private string[] T00134_A52UnmdItem ;
      private bool[] T00134_n52UnmdItem ;
      private long[] T00134_A53PrcItem ;
      private bool[] T00134_n53PrcItem ;
      private int[] T00134_A54DescuentoPct ;
      private bool[] T00134_n54DescuentoPct ;
      private long[] T00134_A55DescuentoMonto ;
      private bool[] T00134_n55DescuentoMonto ;
      private string[] T00134_A1tbCountry ;
      private string[] T001335_A1tbCountry ;
      private short[] T001335_A14TipoDTE ;
      private long[] T001335_A15Folio ;
      private short[] T001335_A584NmbOrden ;
      private string[] T001335_A48NmbItem ;
      /// <summary>
      /// Column set of a reference: key, reference type, reference folio, date, code, reason and
      /// country. T00133 and T00132 repeat it.
      /// </summary>
      private short[] T001336_A14TipoDTE ;
      private long[] T001336_A15Folio ;
      private short[] T001336_A61TpoDocRef ;
      private string[] T001336_A62FolioRef ;
      private DateTime[] T001336_A63FchRef ;
      private bool[] T001336_n63FchRef ;
      private short[] T001336_A64CodRef ;
      private bool[] T001336_n64CodRef ;
      private string[] T001336_A65RazonRef ;
      private bool[] T001336_n65RazonRef ;
      private string[] T001336_A1tbCountry ;
      /// <summary>
      /// T001337 and T001341 carry the key plus reference type and reference folio, the columns
      /// that identify one reference.
      /// </summary>
      private string[] T001337_A1tbCountry ;
      private short[] T001337_A14TipoDTE ;
      private long[] T001337_A15Folio ;
      private short[] T001337_A61TpoDocRef ;
      private string[] T001337_A62FolioRef ;
      private short[] T00133_A14TipoDTE ;
      private long[] T00133_A15Folio ;
      private short[] T00133_A61TpoDocRef ;
      private string[] T00133_A62FolioRef ;
      private DateTime[] T00133_A63FchRef ;
      private bool[] T00133_n63FchRef ;
      private short[] T00133_A64CodRef ;
      private bool[] T00133_n64CodRef ;
      private string[] T00133_A65RazonRef ;
      private bool[] T00133_n65RazonRef ;
      private string[] T00133_A1tbCountry ;
      private short[] T00132_A14TipoDTE ;
      private long[] T00132_A15Folio ;
      private short[] T00132_A61TpoDocRef ;
      private string[] T00132_A62FolioRef ;
      private DateTime[] T00132_A63FchRef ;
      private bool[] T00132_n63FchRef ;
      private short[] T00132_A64CodRef ;
      private bool[] T00132_n64CodRef ;
      private string[] T00132_A65RazonRef ;
      private bool[] T00132_n65RazonRef ;
      private string[] T00132_A1tbCountry ;
      private string[] T001341_A1tbCountry ;
      private short[] T001341_A14TipoDTE ;
      private long[] T001341_A15Folio ;
      private short[] T001341_A61TpoDocRef ;
      private string[] T001341_A62FolioRef ;
      /// <summary>
      /// Country, a short code and its description with a null flag.
      /// </summary>
      private string[] T001342_A1tbCountry ;
      private short[] T001342_A5InvoiceSiglaSII ;
      private string[] T001342_A136InvoiceSiglaDescripcion ;
      private bool[] T001342_n136InvoiceSiglaDescripcion ;
   }

}
