/*
 * Serves a web form for one record that holds a country, a system code, a description, origin,
 * destination and process folders for XML and PDF files, a status, a parameter choice and an
 * issued flag, with a grid of typed mail lines beneath it. A request enters through execute or
 * webExecute. Controls are built and initialized once, then INITTRN reads the first URL parameter.
 * It either hands an Ajax call to a handler and returns, or stores the country, system id and mode
 * for a plain page load, after which the master page renders this data area. Draw and DrawControls
 * write the HTML from the A-prefixed working values and the visibility and enabled fields, and
 * Gx_mode decides which grid rows are drawn.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
   public partial class erpsistemasvcom : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: it builds a fresh context rather than sharing one, so the data
      /// stores have to be loaded into it here, and IsMain marks this object as the page that owns
      /// the request.
      /// </summary>
      public erpsistemasvcom( )
      {
         context = new GxContext( );
         // Loads the data stores into the new context before the four GetDataStore lookups below
         // read from it by name.
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The theme is also set in INITTRN on every request, so a page built with the other
         // constructor still gets it.
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used when another object runs this page inside its own context: it reuses that context and
      /// its already loaded stores, marks itself not main, and leaves the theme to INITTRN.
      /// </summary>
      public erpsistemasvcom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the three by-reference arguments into fields, runs the page, then copies the fields
      /// back. On a plain page load INITTRN replaces the country with the first URL parameter and,
      /// unless that parameter is viewer, also reads SistemaId and Mode from the request, so the
      /// values written back can differ from the ones passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_SistemaId ,
                           ref string aP2_Gx_mode )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV8SistemaId = aP1_SistemaId;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_tbCountry=this.AV9tbCountry;
         aP1_SistemaId=this.AV8SistemaId;
         aP2_Gx_mode=this.Gx_mode;
      }

      private void executePrivate( )
      {
         // Marks the page as dynamic before webExecute runs the request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the three comboboxes and the checkbox. webExecute calls this before initialize and
      /// only while initialized is 0, so the controls exist before INITTRN, Draw and
      /// fix_multi_value_controls touch them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbSistemaEstado = new GXCombobox();
         dynSistemaParametro = new GXCombobox();
         chkSistemaEmitidos = new GXCheckbox();
         cmbSistemaTipo = new GXCombobox();
      }

      public override void webExecute()
      {
         // createObjects must run before initialize so that initialize finds the control objects
         // in place.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         // INITENV only returns, whatever GxWebError holds; INITTRN then reads the request and may
         // set GxWebError or switch to Ajax call mode.
         INITENV( ) ;
         INITTRN();
         // Rendering is skipped after a failed validation or in Ajax call mode, because the
         // branches in INITTRN that set those states return after handing the request to dyncall,
         // GXDLASISTEMAPARAMETRO0J22, gxLoad_10 or gxnrGrid1_newrow_invoke.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this context's handle, data stores
            // and HTTP context, and setDataArea makes this page its content before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For Ajax requests the master page's run is followed by one answer: the JSON response
            // built during the request, or, when a redirect is pending, the headers, a redirect to
            // context.wjLoc and the queued Ajax commands.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path, including after GxWebError was set.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Dispatches on the first parameter, named tbCountry. The raw text is kept in
      /// gxfirstwebparm_bkp and the decrypted text is compared with the Ajax markers. Each Ajax
      /// branch checks IsValidAjaxCall and, if the check fails, sets GxWebError to 1 and returns.
      /// The two event branches and the plain-page branch fall through to the shared setup further
      /// down.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A dynamic call passes the next request parameter to dyncall and ends INITTRN, so no
         // cookie, metadata or focus setup happens for it.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_SISTEMAPARAMETRO") == 0 )
         {
            // Refreshing the parameter dropdown needs only the country, which is read and sent to
            // the client before the call is validated and GXDLASISTEMAPARAMETRO0J22 is given that
            // value.
            AV9tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLASISTEMAPARAMETRO0J22( AV9tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_10") == 0 )
         {
            // Unlike the dropdown branch, this one fills A1tbCountry, the value drawn in the
            // country edit, rather than AV9tbCountry, and then hands it to gxLoad_10.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_10( A1tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // An event request re-reads the first parameter after validation and does not return,
            // so the cookie, theme and metadata steps below still run for it.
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
            // Same as the event branch, but without calling setAjaxEventMode first.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // A new grid row request is validated inside gxnrGrid1_newrow_invoke, after that
            // method has read its row counters.
            gxnrGrid1_newrow_invoke( ) ;
            return  ;
         }
         else
         {
            // Plain page load: the check runs with false, and gxfirstwebparm is set back to the
            // raw value so the country taken below is the text as sent, not the decrypted form.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // entryPointCalled was cleared at the top, so this test depends only on the mode:
         // arguments are taken from the URL only on a plain page load. The first parameter becomes
         // the country, and SistemaId and Mode are read unless that parameter equals viewer.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            AV9tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
            // With a first parameter of viewer, AV9tbCountry becomes viewer, while AV8SistemaId
            // and Gx_mode keep the values they had, for example those passed to execute.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV8SistemaId = GetPar( "SistemaId");
               AssignAttri("", false, "AV8SistemaId", AV8SistemaId);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // A missing session cookie, or one that is only blanks after RTrim, is replaced by the
         // encryption key encrypted under the server key. GXKey is then recovered from the cookie
         // with the same server key, so both steps depend on Crypto.GetServerKey returning the
         // same key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Read again because the branches above may have switched the page into an Ajax mode
         // after the first read.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Metadata items go into the form head only for requests that are not SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Sistemas Bravarex LANRABEX", 0) ;
         }
         // Clears the redirect target that webExecute later passes to context.Redirect, together
         // with the two context counters, before any event of this request runs.
         context.wjLoc = "" ;
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the system id edit, and only on non-Ajax requests, so an Ajax
            // answer does not move the user's cursor.
            GX_FocusControl = edtSistemaID_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // The current URL is pushed on the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the posted row count, the numeric row index and its text form, plus the mode, before
      /// validating the call. Each number is parsed with a dot as the decimal separator, so a
      /// posted 3 gives 3. The text index keeps the four-digit form used by sGXsfl_124_idx, which
      /// starts as 0001.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         nRC_GXsfl_124 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_124"), "."));
         nGXsfl_124_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_124_idx"), "."));
         sGXsfl_124_idx = GetPar( "sGXsfl_124_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
      }

      /// <summary>
      /// Brings the three multi-value attributes into line with their controls, clears each one's n
      /// flag and sends the result to the client. The status and parameter values are adjusted only
      /// when their combobox has items; the issued flag is always reduced to 0 or 1.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbSistemaEstado.ItemCount > 0 )
         {
            // The value is turned into trimmed one-digit text, passed through getValidValue, and
            // parsed back. For example, a status of 2 becomes the text 2 and ends as whatever
            // number getValidValue returns for that text.
            A209SistemaEstado = (short)(NumberUtil.Val( cmbSistemaEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0))), "."));
            n209SistemaEstado = false;
            AssignAttri("", false, "A209SistemaEstado", StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0));
         }
         if ( dynSistemaParametro.ItemCount > 0 )
         {
            A608SistemaParametro = (short)(NumberUtil.Val( dynSistemaParametro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0))), "."));
            n608SistemaParametro = false;
            AssignAttri("", false, "A608SistemaParametro", StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
         }
         // Worked case: 1 gives the text 1 and stays 1; 0 gives 0; any other value, such as 5,
         // gives text that is not equal to 1 and becomes 0.
         A822SistemaEmitidos = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SistemaEmitidos), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n822SistemaEmitidos = false;
         AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
      }

      /// <summary>
      /// In an Ajax request, output is disabled so the HTML below does not mix with the JSON
      /// answer. Nothing is drawn when gx_redirect reports a redirect. Otherwise the button states
      /// and caption are set before DrawControls, and fix_multi_value_controls runs after the HTML
      /// is written, sending its adjusted values through AssignAttri.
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
            /* Form start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the system with its folders for XML and PDF
      /// files, status, parameter set and issued flag, the grid of notification addresses (the rows
      /// read back on an error, else the stored ones, then blank rows to add more outside display
      /// and delete modes) and the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The title caption comes from a field, unlike the fixed label texts below.
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // Each toolbar button fires the event named in its third argument, such as EFIRST., and
         // is shown or hidden by its Visible field. Only confirm and delete pass an Enabled field;
         // the others pass 1.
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
         // Values are right-trimmed before being written. The number after the enabled flag is 3
         // for the country, 10 for the system id, 60 for the description and 150 for each folder.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemaid_Internalname, "Sistema", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaID_Internalname, StringUtil.RTrim( A110SistemaID), edtSistemaID_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemadescripcion_Internalname, "Descripción", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaDescripcion_Internalname, StringUtil.RTrim( A112SistemaDescripcion), edtSistemaDescripcion_Enabled, 60, "Attribute");
         // A header row of four cells puts XML over the second column and PDF over the fourth, so
         // each folder row below pairs an XML folder with its PDF counterpart.
         context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutaorigen2_Internalname, "XML", 1, "TextBlock");
         context.WriteHtmlText( "</td><td></td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutaorigen3_Internalname, "PDF", 1, "TextBlock");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutaorigen_Internalname, "Ruta origen", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaRutaOrigen_Internalname, StringUtil.RTrim( A304SistemaRutaOrigen), edtSistemaRutaOrigen_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutaorigen4_Internalname, "Ruta origen", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaPdfOrigen_Internalname, StringUtil.RTrim( A308SistemaPdfOrigen), edtSistemaPdfOrigen_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutadestino_Internalname, "Ruta destino", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaRutaDestino_Internalname, StringUtil.RTrim( A215SistemaRutaDestino), edtSistemaRutaDestino_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutadestino2_Internalname, "Ruta destino", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaPdfDestino_Internalname, StringUtil.RTrim( A309SistemaPdfDestino), edtSistemaPdfDestino_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutaproceso_Internalname, "Ruta proceso", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaRutaProceso_Internalname, StringUtil.RTrim( A305SistemaRutaProceso), edtSistemaRutaProceso_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutaproceso2_Internalname, "Ruta proceso", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtSistemaPdfProceso_Internalname, StringUtil.RTrim( A310SistemaPdfProceso), edtSistemaPdfProceso_Enabled, 150, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemaestado_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The selected value is the status as trimmed one-digit text, so a status of 3 selects
         // the item whose value is 3.
         GxWebStd.gx_combobox_ctrl1( context, cmbSistemaEstado, StringUtil.Trim( StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemarutaproceso3_Internalname, "Parámetros", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynSistemaParametro, StringUtil.Trim( StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Emitidos", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The checkbox gets the current flag as one-digit text and 1 as its checked value, so it
         // shows as checked only when A822SistemaEmitidos is 1.
         GxWebStd.gx_checkbox_ctrl( context, chkSistemaEmitidos_Internalname, StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0), chkSistemaEmitidos.Enabled, "1", "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocksistemamail1_Internalname, "Correos de aviso", 1, "TextBlockTitle");
         /* Grid of notification addresses */
         StartGridControl124( ) ;
         // The row index restarts at 0 before any grid rows are added.
         nGXsfl_124_idx = 0;
         // When a POST came back with an error, the grid is rebuilt from the posted rows so the
         // user's entries are kept. Each row runs in INS mode when nRcdExists_48 is 0 and in the
         // saved mode otherwise, and Gx_mode is restored afterwards.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            /* The posted rows, as the user left them. */
            sMode48 = Gx_mode;
            // Nothing in this loop body changes nGXsfl_124_idx, so the loop ends only through the
            // calls it makes; nRC_GXsfl_124 is the number of posted rows.
            while ( nGXsfl_124_idx < nRC_GXsfl_124 )
            {
               ReadRow0J48( ) ;
               Gx_mode = ( ( nRcdExists_48 == 0 ) ? "INS" : sMode48);
               standaloneModal0J48( ) ;
               SendRow0J48( ) ;
            }
            Gx_mode = sMode48;
         }
         else
         {
            /* The stored addresses of the system. */
            ScanStart0J48( ) ;
            // Each stored row is flagged as existing, unmodified and not deleted before AddRow0J48
            // adds it. RcdFound48, set by ScanStart0J48 and ScanNext0J48, ends the loop.
            while ( RcdFound48 != 0 )
            {
               init_level_properties48( ) ;
               standaloneModal0J48( ) ;
               getByPrimaryKey0J48( ) ;
               nRcdExists_48 = 1;
               nIsMod_48 = 0;
               nRcdDeleted_48 = 0;
               AddRow0J48( ) ;
               ScanNext0J48( ) ;
            }
            ScanEnd0J48( ) ;
            // Five blank rows are planned after the stored ones. The POST-error path leaves
            // nBlankRcdCount48 as it was.
            nBlankRcdCount48 = 5;
         }
         // Blank rows are added only outside display and delete modes. For example, after loading
         // stored rows with nBlankRcdUsr48 at 0, five blank rows are added in INS mode, and
         // Gx_mode is put back afterwards.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add addresses. */
            sMode48 = Gx_mode;
            Gx_mode = "INS";
            InitAll0J48( ) ;
            init_level_properties48( ) ;
            nRcdExists_48 = 0;
            nIsMod_48 = 0;
            nRcdDeleted_48 = 0;
            // The sum is cast back to short because nBlankRcdCount48 is a short field.
            nBlankRcdCount48 = (short)(nBlankRcdUsr48+nBlankRcdCount48);
            while ( nBlankRcdCount48 > 0 )
            {
               standaloneNotModal0J48( ) ;
               standaloneModal0J48( ) ;
               AddRow0J48( ) ;
               nBlankRcdCount48 = (short)(nBlankRcdCount48-1);
            }
            Gx_mode = sMode48;
         }
         // The grid table heads three columns, line, type and mail, and its rows come from the
         // HTML that Grid1Container built through the calls above.
         context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\"><thead><tr><th>Línea</th><th>Tipo</th><th>Correo</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Grid1Container.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable4_Internalname+"\">") ;
         // The bottom buttons fire the same events as the toolbar's confirm, cancel and delete
         // buttons, but always pass 1 as enabled and depend only on their Visible fields.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Current row index of grid 124. DrawControls resets it to 0 before adding rows.
      /// </summary>
      private int nGXsfl_124_idx=1 ;
      /// <summary>
      /// Four-digit text form of the row index, posted back when a new row is requested.
      /// </summary>
      private string sGXsfl_124_idx="0001" ;
      private string sGXsfl_124_fel_idx="0001" ;
      private bool bGXsfl_124_Refreshing=false ;
      /// <summary>
      /// Z-prefixed fields are a second slot per column, alongside the A-prefixed working values
      /// that the form draws.
      /// </summary>
      private short Z209SistemaEstado ;
      private short Z608SistemaParametro ;
      private short Z822SistemaEmitidos ;
      private short Z585SistemaLinea ;
      /// <summary>
      /// Row flags for the mail grid: DrawControls sets exists to 1 for stored rows and to 0 for
      /// blank rows, and clears the modified and deleted flags for both.
      /// </summary>
      private short nRcdDeleted_48 ;
      private short nRcdExists_48 ;
      private short nIsMod_48 ;
      /// <summary>
      /// Any nonzero value makes webExecute skip rendering; INITTRN sets it to 1 when an Ajax call
      /// fails validation.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Nonzero on a POST makes DrawControls rebuild the grid from the posted rows instead of the
      /// stored ones.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While 0, webExecute runs createObjects and initialize before handling the request.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Working values drawn as one-digit text. fix_multi_value_controls checks status and
      /// parameter against their comboboxes and reduces the issued flag to 0 or 1.
      /// </summary>
      private short A209SistemaEstado ;
      private short A608SistemaParametro ;
      private short A822SistemaEmitidos ;
      /// <summary>
      /// Blank grid rows still to add: 5 after loading stored rows, plus nBlankRcdUsr48, counted
      /// down to 0 as rows are added.
      /// </summary>
      private short nBlankRcdCount48 ;
      /// <summary>
      /// Loop flag for the stored-row scan; the scan calls keep it nonzero while a row is
      /// available.
      /// </summary>
      private short RcdFound48 ;
      private short nBlankRcdUsr48 ;
      private short Gx_BScreen ;
      private short RcdFound22 ;
      private short A585SistemaLinea ;
      private short AV12Usrperfil ;
      private short GX_JID ;
      private short nIsDirty_22 ;
      private short nIsDirty_48 ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short gxajaxcallmode ;
      private short i822SistemaEmitidos ;
      private short i209SistemaEstado ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// Number of grid rows posted by the client, read from the request when a new row is
      /// requested and used as the bound when posted rows are rebuilt.
      /// </summary>
      private int nRC_GXsfl_124 ;
      private int trnEnded ;
      /// <summary>
      /// Visibility values passed to gx_button_ctrl for each toolbar button.
      /// </summary>
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      /// <summary>
      /// Enabled values passed with each edit control in DrawControls.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtSistemaID_Enabled ;
      private int edtSistemaDescripcion_Enabled ;
      private int edtSistemaRutaOrigen_Enabled ;
      private int edtSistemaPdfOrigen_Enabled ;
      private int edtSistemaRutaDestino_Enabled ;
      private int edtSistemaPdfDestino_Enabled ;
      private int edtSistemaRutaProceso_Enabled ;
      private int edtSistemaPdfProceso_Enabled ;
      private int edtSistemaLinea_Enabled ;
      private int edtSistemaMail_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int defedtSistemaLinea_Enabled ;
      private int idxLst ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int gxdynajaxindex ;
      private long GRID1_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOAV9tbCountry ;
      private string wcpOAV8SistemaId ;
      private string wcpOGx_mode ;
      private string Z1tbCountry ;
      private string Z110SistemaID ;
      private string Z112SistemaDescripcion ;
      private string Z304SistemaRutaOrigen ;
      private string Z215SistemaRutaDestino ;
      private string Z305SistemaRutaProceso ;
      private string Z308SistemaPdfOrigen ;
      private string Z309SistemaPdfDestino ;
      private string Z310SistemaPdfProceso ;
      private string Z586SistemaTipo ;
      private string Z306SistemaMail ;
      private string scmdbuf ;
      /// <summary>
      /// Decrypted first parameter used by INITTRN to choose a branch; gxfirstwebparm_bkp keeps the
      /// raw text for plain page loads.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country taken from execute or the URL; A1tbCountry is the separate value drawn in the
      /// country edit and filled by the gxLoad_10 branch.
      /// </summary>
      private string AV9tbCountry ;
      private string A1tbCountry ;
      private string AV8SistemaId ;
      /// <summary>
      /// Mode text; INS is the value used for new and blank grid rows, and IsDsp and IsDlt decide
      /// whether blank rows are offered.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Key recovered from the session cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtSistemaID_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTxtsoporte_Internalname ;
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSection1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblocksistemaid_Internalname ;
      private string lblTextblocksistemaid_Jsonclick ;
      private string A110SistemaID ;
      private string edtSistemaID_Jsonclick ;
      private string lblTextblocksistemadescripcion_Internalname ;
      private string lblTextblocksistemadescripcion_Jsonclick ;
      private string edtSistemaDescripcion_Internalname ;
      private string A112SistemaDescripcion ;
      private string edtSistemaDescripcion_Jsonclick ;
      private string lblTextblocksistemarutaorigen2_Internalname ;
      private string lblTextblocksistemarutaorigen2_Jsonclick ;
      private string lblTextblocksistemarutaorigen3_Internalname ;
      private string lblTextblocksistemarutaorigen3_Jsonclick ;
      private string lblTextblocksistemarutaorigen_Internalname ;
      private string lblTextblocksistemarutaorigen_Jsonclick ;
      private string edtSistemaRutaOrigen_Internalname ;
      private string A304SistemaRutaOrigen ;
      private string lblTextblocksistemarutaorigen4_Internalname ;
      private string lblTextblocksistemarutaorigen4_Jsonclick ;
      private string edtSistemaPdfOrigen_Internalname ;
      private string A308SistemaPdfOrigen ;
      private string lblTextblocksistemarutadestino_Internalname ;
      private string lblTextblocksistemarutadestino_Jsonclick ;
      private string edtSistemaRutaDestino_Internalname ;
      private string A215SistemaRutaDestino ;
      private string lblTextblocksistemarutadestino2_Internalname ;
      private string lblTextblocksistemarutadestino2_Jsonclick ;
      private string edtSistemaPdfDestino_Internalname ;
      private string A309SistemaPdfDestino ;
      private string lblTextblocksistemarutaproceso_Internalname ;
      private string lblTextblocksistemarutaproceso_Jsonclick ;
      private string edtSistemaRutaProceso_Internalname ;
      private string A305SistemaRutaProceso ;
      private string lblTextblocksistemarutaproceso2_Internalname ;
      private string lblTextblocksistemarutaproceso2_Jsonclick ;
      private string edtSistemaPdfProceso_Internalname ;
      private string A310SistemaPdfProceso ;
      private string lblTextblocksistemaestado_Internalname ;
      private string lblTextblocksistemaestado_Jsonclick ;
      private string cmbSistemaEstado_Internalname ;
      private string cmbSistemaEstado_Jsonclick ;
      private string lblTextblocksistemarutaproceso3_Internalname ;
      private string lblTextblocksistemarutaproceso3_Jsonclick ;
      private string dynSistemaParametro_Internalname ;
      private string dynSistemaParametro_Jsonclick ;
      private string lblTextblocksistemamail1_Internalname ;
      private string lblTextblocksistemamail1_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string chkSistemaEmitidos_Internalname ;
      /// <summary>
      /// Holds Gx_mode while the grid loops switch rows to INS, so the form's own mode can be
      /// restored afterwards.
      /// </summary>
      private string sMode48 ;
      private string edtSistemaLinea_Internalname ;
      private string subGrid1_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string hsh ;
      private string hsh2 ;
      private string sMode22 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string cmbSistemaTipo_Internalname ;
      private string A586SistemaTipo ;
      private string edtSistemaMail_Internalname ;
      private string A306SistemaMail ;
      private string Gx_msg ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtSistemaLinea_Jsonclick ;
      private string cmbSistemaTipo_Jsonclick ;
      private string edtSistemaMail_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string subGrid1_Header ;
      private string gxwrpcisep ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n209SistemaEstado ;
      private bool n608SistemaParametro ;
      private bool n822SistemaEmitidos ;
      private bool n112SistemaDescripcion ;
      private bool n304SistemaRutaOrigen ;
      private bool n215SistemaRutaDestino ;
      private bool n305SistemaRutaProceso ;
      private bool n308SistemaPdfOrigen ;
      private bool n309SistemaPdfDestino ;
      private bool n310SistemaPdfProceso ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool n586SistemaTipo ;
      private bool n306SistemaMail ;
      private bool gxdyncontrolsrefreshing ;
      private IGxSession AV11Websession ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      /// <summary>
      /// Collects the grid rows whose HTML DrawControls writes between the header and the table
      /// end.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// The four stores looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Inside execute, its by-reference parameters of the same names hide these fields, so
      /// execute writes its results to the caller's variables, not to these fields.
      /// </summary>
      private string aP0_tbCountry ;
      private string aP1_SistemaId ;
      private string aP2_Gx_mode ;
      /// <summary>
      /// Created in createObjects; status and parameter are drawn as comboboxes and the issued flag
      /// as a checkbox.
      /// </summary>
      private GXCombobox cmbSistemaEstado ;
      private GXCombobox dynSistemaParametro ;
      private GXCheckbox chkSistemaEmitidos ;
      private GXCombobox cmbSistemaTipo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers grouped by their T000J number. Within a group, a column's A-prefixed array is
      /// usually paired with an n-prefixed bool array under the same column number, the same
      /// pairing the A and n fields above use.
      /// </summary>
      private string[] T000J7_A110SistemaID ;
      private string[] T000J7_A112SistemaDescripcion ;
      private bool[] T000J7_n112SistemaDescripcion ;
      private string[] T000J7_A304SistemaRutaOrigen ;
      private bool[] T000J7_n304SistemaRutaOrigen ;
      private string[] T000J7_A215SistemaRutaDestino ;
      private bool[] T000J7_n215SistemaRutaDestino ;
      private string[] T000J7_A305SistemaRutaProceso ;
      private bool[] T000J7_n305SistemaRutaProceso ;
      private short[] T000J7_A209SistemaEstado ;
      private bool[] T000J7_n209SistemaEstado ;
      private short[] T000J7_A608SistemaParametro ;
      private bool[] T000J7_n608SistemaParametro ;
      private short[] T000J7_A822SistemaEmitidos ;
      private bool[] T000J7_n822SistemaEmitidos ;
      private string[] T000J7_A308SistemaPdfOrigen ;
      private bool[] T000J7_n308SistemaPdfOrigen ;
      private string[] T000J7_A309SistemaPdfDestino ;
      private bool[] T000J7_n309SistemaPdfDestino ;
      private string[] T000J7_A310SistemaPdfProceso ;
      private bool[] T000J7_n310SistemaPdfProceso ;
      private string[] T000J7_A1tbCountry ;
      private string[] T000J6_A1tbCountry ;
      private string[] T000J8_A1tbCountry ;
      private string[] T000J9_A1tbCountry ;
      private string[] T000J9_A110SistemaID ;
      private string[] T000J5_A110SistemaID ;
      private string[] T000J5_A112SistemaDescripcion ;
      private bool[] T000J5_n112SistemaDescripcion ;
      private string[] T000J5_A304SistemaRutaOrigen ;
      private bool[] T000J5_n304SistemaRutaOrigen ;
      private string[] T000J5_A215SistemaRutaDestino ;
      private bool[] T000J5_n215SistemaRutaDestino ;
      private string[] T000J5_A305SistemaRutaProceso ;
      private bool[] T000J5_n305SistemaRutaProceso ;
      private short[] T000J5_A209SistemaEstado ;
      private bool[] T000J5_n209SistemaEstado ;
      private short[] T000J5_A608SistemaParametro ;
      private bool[] T000J5_n608SistemaParametro ;
      private short[] T000J5_A822SistemaEmitidos ;
      private bool[] T000J5_n822SistemaEmitidos ;
      private string[] T000J5_A308SistemaPdfOrigen ;
      private bool[] T000J5_n308SistemaPdfOrigen ;
      private string[] T000J5_A309SistemaPdfDestino ;
      private bool[] T000J5_n309SistemaPdfDestino ;
      private string[] T000J5_A310SistemaPdfProceso ;
      private bool[] T000J5_n310SistemaPdfProceso ;
      private string[] T000J5_A1tbCountry ;
      private string[] T000J10_A1tbCountry ;
      private string[] T000J10_A110SistemaID ;
      private string[] T000J11_A1tbCountry ;
      private string[] T000J11_A110SistemaID ;
      private string[] T000J4_A110SistemaID ;
      private string[] T000J4_A112SistemaDescripcion ;
      private bool[] T000J4_n112SistemaDescripcion ;
      private string[] T000J4_A304SistemaRutaOrigen ;
      private bool[] T000J4_n304SistemaRutaOrigen ;
      private string[] T000J4_A215SistemaRutaDestino ;
      private bool[] T000J4_n215SistemaRutaDestino ;
      private string[] T000J4_A305SistemaRutaProceso ;
      private bool[] T000J4_n305SistemaRutaProceso ;
      private short[] T000J4_A209SistemaEstado ;
      private bool[] T000J4_n209SistemaEstado ;
      private short[] T000J4_A608SistemaParametro ;
      private bool[] T000J4_n608SistemaParametro ;
      private short[] T000J4_A822SistemaEmitidos ;
      private bool[] T000J4_n822SistemaEmitidos ;
      private string[] T000J4_A308SistemaPdfOrigen ;
      private bool[] T000J4_n308SistemaPdfOrigen ;
      private string[] T000J4_A309SistemaPdfDestino ;
      private bool[] T000J4_n309SistemaPdfDestino ;
      private string[] T000J4_A310SistemaPdfProceso ;
      private bool[] T000J4_n310SistemaPdfProceso ;
      private string[] T000J4_A1tbCountry ;
      private string[] T000J15_A1tbCountry ;
      private string[] T000J15_A110SistemaID ;
      /// <summary>
      /// The T000J15 group carries a short column and two long columns alongside country and
      /// system.
      /// </summary>
      private short[] T000J15_A5InvoiceSiglaSII ;
      private long[] T000J15_A141FolioInicial ;
      private long[] T000J15_A98FolioFinal ;
      private string[] T000J16_A1tbCountry ;
      private string[] T000J16_A110SistemaID ;
      private string[] T000J17_A1tbCountry ;
      private string[] T000J17_A110SistemaID ;
      private short[] T000J17_A585SistemaLinea ;
      private string[] T000J17_A586SistemaTipo ;
      private bool[] T000J17_n586SistemaTipo ;
      private string[] T000J17_A306SistemaMail ;
      private bool[] T000J17_n306SistemaMail ;
      private string[] T000J18_A1tbCountry ;
      private string[] T000J18_A110SistemaID ;
      private short[] T000J18_A585SistemaLinea ;
      private string[] T000J3_A1tbCountry ;
      private string[] T000J3_A110SistemaID ;
      private short[] T000J3_A585SistemaLinea ;
      private string[] T000J3_A586SistemaTipo ;
      private bool[] T000J3_n586SistemaTipo ;
      private string[] T000J3_A306SistemaMail ;
      private bool[] T000J3_n306SistemaMail ;
      private string[] T000J2_A1tbCountry ;
      private string[] T000J2_A110SistemaID ;
      private short[] T000J2_A585SistemaLinea ;
      private string[] T000J2_A586SistemaTipo ;
      private bool[] T000J2_n586SistemaTipo ;
      private string[] T000J2_A306SistemaMail ;
      private bool[] T000J2_n306SistemaMail ;
      private string[] T000J22_A1tbCountry ;
      private string[] T000J22_A110SistemaID ;
      private short[] T000J22_A585SistemaLinea ;
      private string[] T000J23_A1tbCountry ;
      private short[] T000J23_A2ParCodigo ;
      private string[] T000J23_A185ParDescripcion ;
      private bool[] T000J23_n185ParDescripcion ;
      private string[] T000J24_A1tbCountry ;
      /// <summary>
      /// Providers kept alongside pr_default, one for each of the other named data stores.
      /// </summary>
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
      /// <summary>
      /// The form whose head receives the description item on each non-SPA request and the
      /// generator item when the context exposes metadata.
      /// </summary>
      private GXWebForm Form ;
      private SdtSdtAcceso AV10sdtacceso ;
   }

}
