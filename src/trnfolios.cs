/*
 * Serves a web page for one range of folios, identified by country, system, document type and
 * first and last folio, together with a grid of the range's unused folios. The parameterless
 * constructor builds its own context, loads the data stores and sets the theme. The context-taking
 * constructor shares a caller's context instead. execute copies its ref arguments into fields,
 * runs the page through executePrivate and webExecute, and then copies the fields back out.
 * webExecute initializes the object once, prepares the environment and the transaction, hands this
 * data area to the "masterhomegd" master page to render, and answers Ajax requests with JSON or a
 * redirect. Draw writes the controls through DrawControls.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class trnfolios : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor. It creates a fresh GxContext, loads all data stores and then
      /// fetches the four named ones. Because IsMain is true and the theme is set to "Bravarex",
      /// this instance owns the request.
      /// </summary>
      public trnfolios( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used when another object calls this one. It reuses that object's context, so it calls
      /// neither LoadDataStores nor SetDefaultTheme, and IsMain stays false.
      /// </summary>
      public trnfolios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Every argument is in/out. Each value goes into its field, the page runs, and each field is
      /// then written back, so the caller sees whatever the run left there, such as a changed
      /// Gx_mode.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_SistemaID ,
                           ref short aP2_InvoiceSiglaSII ,
                           ref long aP3_FolioInicial ,
                           ref long aP4_FolioFinal ,
                           ref string aP5_Gx_mode ,
                           ref string aP6_usuario )
      {
         this.A1tbCountry = aP0_tbCountry;
         this.A110SistemaID = aP1_SistemaID;
         this.AV10InvoiceSiglaSII = aP2_InvoiceSiglaSII;
         this.AV8FolioInicial = aP3_FolioInicial;
         this.AV7FolioFinal = aP4_FolioFinal;
         this.Gx_mode = aP5_Gx_mode;
         this.AV12usuario = aP6_usuario;
         executePrivate();
         aP0_tbCountry=this.A1tbCountry;
         aP1_SistemaID=this.A110SistemaID;
         aP2_InvoiceSiglaSII=this.AV10InvoiceSiglaSII;
         aP3_FolioInicial=this.AV8FolioInicial;
         aP4_FolioFinal=this.AV7FolioFinal;
         aP5_Gx_mode=this.Gx_mode;
         aP6_usuario=this.AV12usuario;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         dynInvoiceSiglaSII = new GXCombobox();
         cmbFolioNoEstado = new GXCombobox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is zero. createObjects must
         // come first, because it creates the comboboxes.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV and INITTRN run on every call, before the master page is built.
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext built from this context's handle, data stores
            // and HttpContext. setDataArea(this,false) lets it render this object as its content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request, the JSON response is appended unless a redirect is pending. In
            // that case the headers are rendered, the browser is sent to context.wjLoc, and the
            // queued Ajax commands are dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path, including after a web error.
         cleanup();
      }

      /// <summary>
      /// Brings the document-type value into line with the combobox. For example, 33 becomes "33",
      /// getValidValue returns the valid item for that text, and Val turns it back into a short,
      /// which is then sent to the client. With an empty combobox, the value is left unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
         }
      }

      protected void Draw( )
      {
         // During Ajax requests the HTML is not written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button states, enablement and caption are set before DrawControls, which reads them.
            // fix_multi_value_controls runs after drawing.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Execute Draw method */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the range's key and dates, the grid of unused
      /// folios (the rows read back on an error, else the stored ones, then blank rows to add more
      /// outside display and delete modes) and the confirm, cancel and delete buttons.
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
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemaid_Internalname, "Sistema", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaID_Internalname, StringUtil.RTrim( A110SistemaID), edtSistemaID_Enabled, 40, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockinvoicesiglasii_Internalname, "Tipo documento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynInvoiceSiglaSII, StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfolioinicial_Internalname, "Folio inicial", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The folio numbers are written with 10 digits and no decimals, and LTrim drops the
         // leading padding, so 1500 appears as "1500".
         GxWebStd.gx_single_line_edit( context, edtFolioInicial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A141FolioInicial), 10, 0, ",", "")), edtFolioInicial_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfoliofinal_Internalname, "Folio final", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFolioFinal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A98FolioFinal), 10, 0, ",", "")), edtFolioFinal_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfoliofechainicial_Internalname, "Fecha inicial", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Both dates use the picture "99/99/9999".
         GxWebStd.gx_single_line_edit( context, edtFolioFechaInicial_Internalname, context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"), edtFolioFechaInicial_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfoliofechafinal_Internalname, "Fecha final", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtFolioFechaFinal_Internalname, context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"), edtFolioFechaFinal_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlefoliono_Internalname, "Folios no usados", 1, "TextBlockTitle");
         /* Grid of unused folios */
         StartGridControl95( ) ;
         // The row index restarts at zero each time the grid is filled.
         nGXsfl_95_idx = 0;
         // After a POST that raised an error, the rows the browser posted are redrawn instead of
         // re-reading the database, so the user's edits are kept.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            /* The posted rows, as the user left them. */
            sMode49 = Gx_mode;
            // Runs until the index reaches nRC_GXsfl_95, the posted row count.
            while ( nGXsfl_95_idx < nRC_GXsfl_95 )
            {
               ReadRow1249( ) ;
               // A posted row with no stored record is treated as an insert. Other rows keep the
               // page's mode, which is restored after the loop.
               Gx_mode = ( ( nRcdExists_49 == 0 ) ? "INS" : sMode49);
               standaloneModal1249( ) ;
               SendRow1249( ) ;
            }
            Gx_mode = sMode49;
         }
         else
         {
            /* The stored unused folios of the range. */
            ScanStart1249( ) ;
            while ( RcdFound49 != 0 )
            {
               init_level_properties49( ) ;
               standaloneModal1249( ) ;
               getByPrimaryKey1249( ) ;
               nRcdExists_49 = 1;
               nIsMod_49 = 0;
               nRcdDeleted_49 = 0;
               AddRow1249( ) ;
               ScanNext1249( ) ;
            }
            ScanEnd1249( ) ;
            // Five blank rows follow the stored ones. The error branch does not set this count, so
            // there it keeps its current value.
            nBlankRcdCount49 = 5;
         }
         // Blank entry rows are added only outside display and delete modes.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add unused folios. */
            sMode49 = Gx_mode;
            // Blank rows are built in insert mode, and the page's mode is restored afterwards.
            Gx_mode = "INS";
            InitAll1249( ) ;
            init_level_properties49( ) ;
            nRcdExists_49 = 0;
            nIsMod_49 = 0;
            nRcdDeleted_49 = 0;
            // The blank count adds nBlankRcdUsr49 to the base. For example, 0 plus 5 gives five
            // rows, and the loop below counts it down to zero.
            nBlankRcdCount49 = (short)(nBlankRcdUsr49+nBlankRcdCount49);
            while ( nBlankRcdCount49 > 0 )
            {
               standaloneNotModal1249( ) ;
               standaloneModal1249( ) ;
               AddRow1249( ) ;
               nBlankRcdCount49 = (short)(nBlankRcdCount49-1);
            }
            Gx_mode = sMode49;
         }
         // The header lists four columns: folio, reason, date and state. The body is the rows
         // collected in the grid container.
         context.WriteHtmlText( "<table id=\""+subGridtrnfolios_foliono_Internalname+"\" class=\""+subGridtrnfolios_foliono_Class+"\"><thead><tr><th>Folio</th><th>Motivo</th><th>Fecha</th><th>Estado</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Gridtrnfolios_folionoContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable6_Internalname+"\">") ;
         // These bottom buttons fire the same events as the toolbar's Confirmar, Cancelar and
         // Eliminar buttons, but they always pass 1 where the toolbar buttons pass their enabled
         // flags.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Grid row index. DrawControls resets it to 0 before filling the grid.
      /// </summary>
      private int nGXsfl_95_idx=1 ;
      /// <summary>
      /// Four-digit text forms of the grid row index, starting at "0001".
      /// </summary>
      private string sGXsfl_95_idx="0001" ;
      private string sGXsfl_95_fel_idx="0001" ;
      private bool bGXsfl_95_Refreshing=false ;
   }

}
