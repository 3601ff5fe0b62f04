/*
 * Serves a web page that shows and edits one record, keyed by country, DTE type and group folio,
 * together with two child grids of chassis and events. Each request enters through webExecute or
 * execute. INITTRN reads the first URL parameter and uses it to pick a route: an Ajax load, a
 * dyncall, a new grid row, an event post, or a plain page whose key values come from the query. If
 * the request is not in Ajax call mode, a master page is built and handed this object, and Draw
 * and DrawControls write the form and both grids. Every step shares the attribute fields (A...),
 * the null flags (n...), the grid index counters and Gx_mode, so the order of the calls matters.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class norrerex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Current row position in the chassis grid, counted from 1. Its four-digit string twin below
      /// starts at "0001".
      /// </summary>
      private int nGXsfl_218_idx=1 ;
      /// <summary>
      /// Current row position in the events grid, kept the same way as the chassis counter.
      /// </summary>
      private int nGXsfl_227_idx=1 ;
      private string sGXsfl_218_idx="0001" ;
      private string sGXsfl_227_idx="0001" ;
      /// <summary>
      /// A second string index for the chassis grid, holding the same initial value as
      /// sGXsfl_218_idx.
      /// </summary>
      private string sGXsfl_218_fel_idx="0001" ;
      private string sGXsfl_227_fel_idx="0001" ;
      /// <summary>
      /// Refresh flags for the two grids. Both start false.
      /// </summary>
      private bool bGXsfl_218_Refreshing=false ;
      private bool bGXsfl_227_Refreshing=false ;
      /// <summary>
      /// Ends at once when GxWebError is already set, and has no other effect.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sorts the request by its first parameter and fills the key fields. It also sets up the
      /// session cookie, the page metadata, the focus and the theme. Every failed IsValidAjaxCall
      /// check sets GxWebError to 1 and returns, and webExecute reads that flag to skip the master
      /// page.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The parameter named tbCountry is either a command word such as "dyncall" or
         // "gxajaxEvt", or, on a plain request, the country key itself.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         // The raw value is saved because the next line overwrites it with the decrypted form. The
         // last else branch puts the raw value back, so a plain request compares and stores the
         // parameter exactly as it was sent.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // Ajax call mode is set before validation, so webExecute skips the master page even
            // when the call later succeeds.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_10") == 0 )
         {
            // Load 10 takes the country and a user code. The user code's null flag is cleared, so
            // the value counts as present even if it is empty.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A71UsrCod = GetPar( "UsrCod");
            n71UsrCod = false;
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_10 ( A1tbCountry, A71UsrCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_11") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // NumberUtil.Val parses with "." as the decimal point, and the result is cast to int.
            // For example, "1234" becomes 1234, which is echoed back as "1234" through LTrimStr
            // with 9 digits and 0 decimals.
            A478CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
            n478CODIGOAGENTE = false;
            AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_11 ( A1tbCountry, A478CODIGOAGENTE) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
         {
            // Load 12 needs three keys: country, agent code and the agent's local id. Each value
            // is read, flagged non-null and echoed before the call is validated.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            A478CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
            n478CODIGOAGENTE = false;
            AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
            A475AgenteLocalId = GetPar( "AgenteLocalId");
            n475AgenteLocalId = false;
            AssignAttri("", false, "A475AgenteLocalId", A475AgenteLocalId);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_12 ( A1tbCountry, A478CODIGOAGENTE, A475AgenteLocalId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_15") == 0 )
         {
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // TagCHASIS is read without clearing a null flag and is not echoed back, unlike the
            // keys in the other load branches.
            A354TagCHASIS = GetPar( "TagCHASIS");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_15 ( A1tbCountry, A354TagCHASIS) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event mode is set before validation. The first parameter is then read again and
            // control falls through to the shared tail below.
            setAjaxEventMode( ) ;
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // A full Ajax event is validated but does not set event mode here, and it then
            // re-reads the first parameter like gxajaxEvt.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridnorrerex_chasis") == 0 )
         {
            // Requests for a new grid row are passed on without extra validation here. Each
            // handler checks the call itself after reading its own parameters.
            gxnrGridnorrerex_chasis_newrow_invoke();
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridnorrerexdummy_eventos") == 0 )
         {
            gxnrGridnorrerexdummy_eventos_newrow_invoke();
            return  ;
         }
         else
         {
            // A plain request is validated with false instead of true, unlike every Ajax branch
            // above.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a plain page request reaches this block: no entry point, no Ajax call mode and no
         // full Ajax mode. In that case the first parameter is taken as the country.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            A1tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // When the first parameter is "viewer", TipoDTE, GrupoFolio and Mode are left at
            // whatever they already held.
            if ( ! ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) ) )
            {
               // For example, TipoDTE "33" parses to 33 and is echoed as "33" (3 digits, 0
               // decimals). GrupoFolio follows the same pattern with 10 digits.
               A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               A499GrupoFolio = (long)(NumberUtil.Val( GetPar( "GrupoFolio"), "."));
               AssignAttri("", false, "A499GrupoFolio", StringUtil.LTrimStr( (decimal)(A499GrupoFolio), 10, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // When the request has no session cookie (missing or only blanks), one is set from the
         // encryption key, encrypted with the server key, with a minimum date and the secure flag
         // taken from the context.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is read back from the session cookie and decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Page metadata is added only for requests that are not SPA requests. The generator tag
         // is added only when the context allows metadata to be exposed.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Grupo GD", 0) ;
         }
         // The redirect location and the user-return and handled flags are reset on every request,
         // so nothing carries over from an earlier one.
         context.wjLoc = "";
         context.nUserReturn = (short)(0);
         context.wbHandled = (short)(0);
         // On a full page load, the focus starts on the agent code field. Ajax requests keep
         // whatever focus the page already has.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         // When local storage is not supported, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles a request for a new chassis grid row. It reads the row count, the numeric index
      /// and the string index by name, then three Enabled values by position. The client must send
      /// those values in this order: TagCHASIS, GrupoChasisOk, NorreRexFolio.
      /// </summary>
      protected void gxnrGridnorrerex_chasis_newrow_invoke( )
      {
         nRC_GXsfl_218 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_218"), "."));
         nGXsfl_218_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_218_idx"), "."));
         sGXsfl_218_idx = GetPar( "sGXsfl_218_idx");
         // Each GetNextPar call takes the next positional parameter. Reordering these lines would
         // assign the values to the wrong columns.
         edtTagCHASIS_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtGrupoChasisOk_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtNorreRexFolio_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         Gx_mode = GetPar( "Mode");
         // The call is validated only after all the parameters have been read. A failure sets
         // GxWebError and no row is built.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridnorrerex_chasis_newrow ( ) ;
         return  ;
      }

      /// <summary>
      /// The events grid version of the new-row handler. It reads six positional Enabled values in
      /// this order: id, user, date, time, state combo, reason.
      /// </summary>
      protected void gxnrGridnorrerexdummy_eventos_newrow_invoke( )
      {
         nRC_GXsfl_227 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_227"), "."));
         nGXsfl_227_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_227_idx"), "."));
         sGXsfl_227_idx = GetPar( "sGXsfl_227_idx");
         edtGrupoEventoId_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtGrupoEventoUsuario_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtGrupoEventoFecha_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtGrupoEventoHora_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         cmbGrupoEventoEstado.Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtGrupoEventoMotivo_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridnorrerexdummy_eventos_newrow ( ) ;
         return  ;
      }

      /// <summary>
      /// The stand-alone constructor. It creates its own context, loads all the data stores, takes
      /// four of them by name, sets IsMain and applies the default theme.
      /// </summary>
      public norrerex( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// The embedded constructor. It shares the caller's context and data stores, sets IsMain to
      /// false, and does not load the stores again or set a theme.
      /// </summary>
      public norrerex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page with its four key values passed by reference. The values are copied into the
      /// fields before the run and copied back afterwards, so the caller sees any change made
      /// during the request, for example to the mode.
      /// </summary>
      public void execute( ref string aP0_Pais ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_GrupoFolio ,
                           ref string aP3_Gx_mode )
      {
         this.A1tbCountry = aP0_Pais;
         this.A14TipoDTE = aP1_TipoDTE;
         this.A499GrupoFolio = aP2_GrupoFolio;
         this.Gx_mode = aP3_Gx_mode;
         executePrivate();
         aP0_Pais=this.A1tbCountry;
         aP1_TipoDTE=this.A14TipoDTE;
         aP2_GrupoFolio=this.A499GrupoFolio;
         aP3_Gx_mode=this.Gx_mode;
      }

      private void executePrivate( )
      {
         // Clears isStatic before the full request cycle runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the six combo boxes. webExecute calls this only while initialized is 0, and always
      /// before initialize, since the later code reads and writes these controls.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTipoDTE = new GXCombobox();
         cmbGrupoTipoDespacho = new GXCombobox();
         cmbGrupoIndTraslado = new GXCombobox();
         cmbGrupoIndServicio = new GXCombobox();
         cmbGrupoEstado = new GXCombobox();
         cmbGrupoEventoEstado = new GXCombobox();
      }

      /// <summary>
      /// Runs one request: one-time setup, environment check, routing in INITTRN, then the master
      /// page when allowed, and cleanup last.
      /// </summary>
      public override void webExecute( )
      {
         if (initialized == 0)
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // The master page runs only when no error was flagged and the request is not in Ajax call
         // mode. The Ajax call routes were already dispatched inside INITTRN.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader. It gets a new context built
            // from this context's handle, data stores and HTTP context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // The master page receives this object through setDataArea before it runs, then the
            // SPA request is validated.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an Ajax request gets either the JSON response or, when a
            // redirect is pending, headers and a redirect to context.wjLoc.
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
                  // Output is switched off for an Ajax request before the headers are rendered and
                  // the redirect is sent. The queued Ajax commands are dispatched last.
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
         // Reached on every path through this method, including after GxWebError was set.
         cleanup( ) ;
      }


      /// <summary>
      /// Snaps each combo-bound value to an item the combo accepts, but only when the combo has
      /// items. An empty combo leaves its value as it is. The group fields also have their null
      /// flag cleared, so the snapped value counts as present.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // The number is written as a string of 3 digits and trimmed, checked with
            // getValidValue, then parsed back. For example, 33 gives "33", and if the combo
            // accepts it, the value stays 33.
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         if ( cmbGrupoTipoDespacho.ItemCount > 0 )
         {
            A828GrupoTipoDespacho = (short)(NumberUtil.Val( cmbGrupoTipoDespacho.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0))), "."));
            n828GrupoTipoDespacho = false;
            AssignAttri("", false, "A828GrupoTipoDespacho", StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0));
         }
         if ( cmbGrupoIndTraslado.ItemCount > 0 )
         {
            A829GrupoIndTraslado = (short)(NumberUtil.Val( cmbGrupoIndTraslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0))), "."));
            n829GrupoIndTraslado = false;
            AssignAttri("", false, "A829GrupoIndTraslado", StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0));
         }
         if ( cmbGrupoIndServicio.ItemCount > 0 )
         {
            A830GrupoIndServicio = (short)(NumberUtil.Val( cmbGrupoIndServicio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0))), "."));
            n830GrupoIndServicio = false;
            AssignAttri("", false, "A830GrupoIndServicio", StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0));
         }
         if ( cmbGrupoEstado.ItemCount > 0 )
         {
            // GrupoEstado is a string, so it is checked as it stands, with no number conversion.
            A487GrupoEstado = cmbGrupoEstado.getValidValue(A487GrupoEstado);
            n487GrupoEstado = false;
            AssignAttri("", false, "A487GrupoEstado", A487GrupoEstado);
         }
      }

      /// <summary>
      /// Output is switched off for Ajax requests. Nothing is drawn when GxWebStd.gx_redirect
      /// returns true.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // The standard buttons and the enabled states are set before the caption and the
            // controls. The combo pass runs after DrawControls.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Draw controls */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
   

      /// <summary>
      /// The view: the caption, the standard buttons, the group's key, agent and branch, transport,
      /// date, user, state and text lines with their labels, the grid of chassis and the grid of
      /// events (the rows read back on an error, else the stored ones, then blank rows to add more
      /// outside display and delete modes) and the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The title label comes first, then the toolbar. Only the confirm and delete buttons take
         // their Enabled state from fields; the others are always drawn enabled.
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
         // Each key field is drawn from its attribute with its own Enabled field, so the mode
         // decides whether the key can be edited.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A1tbCountry), edttbCountry_Enabled, 3, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktipodte_Internalname, "Tipo", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbTipoDTE, StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockgrupofolio_Internalname, "Grupo", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The folio is formatted as a number with 10 digits and no decimals. LTrim then removes
         // the leading padding.
         GxWebStd.gx_single_line_edit( context, edtGrupoFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A499GrupoFolio), 10, 0, ",", "")), edtGrupoFolio_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcodigoagente_Internalname, "Agente", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A478CODIGOAGENTE), 9, 0, ",", "")), edtCODIGOAGENTE_Enabled, 9, "Attribute");
         // The agent's name sits beside the agent code in the same cell. The local's address
         // follows the same pattern two rows below.
         GxWebStd.gx_single_line_edit( context, edtRZAGENTE_Internalname, StringUtil.RTrim( A486RZAGENTE), edtRZAGENTE_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockagentelocalid_Internalname, "Local", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtAgenteLocalId_Internalname, StringUtil.RTrim( A475AgenteLocalId), edtAgenteLocalId_Enabled, 10, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtAgenteDirDest_Internalname, StringUtil.RTrim( A472AgenteDirDest), edtAgenteDirDest_Enabled, 70, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Transport */
         context.WriteHtmlText( "<table id=\""+tblTable5_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Tipo Despacho", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbGrupoTipoDespacho, StringUtil.Trim( StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Traslado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbGrupoIndTraslado, StringUtil.Trim( StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Servicio", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbGrupoIndServicio, StringUtil.Trim( StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Patente", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoPatente_Internalname, StringUtil.RTrim( A831GrupoPatente), edtGrupoPatente_Enabled, 15, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Patente Carro", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoPatenteCarro_Internalname, StringUtil.RTrim( A838GrupoPatenteCarro), edtGrupoPatenteCarro_Enabled, 15, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "RUT Transportista", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoRutTrans_Internalname, StringUtil.RTrim( A832GrupoRutTrans), edtGrupoRutTrans_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "RUT Chofer", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoRutChofer_Internalname, StringUtil.RTrim( A833GrupoRutChofer), edtGrupoRutChofer_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Nombre Chofer", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoNombreChofer_Internalname, StringUtil.RTrim( A834GrupoNombreChofer), edtGrupoNombreChofer_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Fecha Salida", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The departure and arrival dates use the "99/99/9999" picture through localUtil.Format.
         // The departure time is drawn as plain text 5 wide.
         GxWebStd.gx_single_line_edit( context, edtGrupoFchSalida_Internalname, context.localUtil.Format(A835GrupoFchSalida, "99/99/9999"), edtGrupoFchSalida_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Hora Salida", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoHraSalida_Internalname, StringUtil.RTrim( A836GrupoHraSalida), edtGrupoHraSalida_Enabled, 5, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Fecha Llegada", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoFchLlegada_Internalname, context.localUtil.Format(A837GrupoFchLlegada, "99/99/9999"), edtGrupoFchLlegada_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "<table id=\""+tblTable15_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockgrupofecha_Internalname, "Fecha", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The group date uses the same date picture. The group time is drawn as text 8 wide.
         GxWebStd.gx_single_line_edit( context, edtGrupoFecha_Internalname, context.localUtil.Format(A500GrupoFecha, "99/99/9999"), edtGrupoFecha_Enabled, 10, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockgrupohora_Internalname, "Hora", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoHora_Internalname, StringUtil.RTrim( A501GrupoHora), edtGrupoHora_Enabled, 8, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusrcod_Internalname, "Usuario", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtUsrCod_Internalname, StringUtil.RTrim( A71UsrCod), edtUsrCod_Enabled, 30, "Attribute");
         GxWebStd.gx_single_line_edit( context, edtUsrName_Internalname, StringUtil.RTrim( A72UsrName), edtUsrName_Enabled, 80, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockgrupoestado_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The state combo is drawn with its value trimmed on the right. The combo pass checks
         // this value only after drawing.
         GxWebStd.gx_combobox_ctrl1( context, cmbGrupoEstado, StringUtil.RTrim( A487GrupoEstado), "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Línea 1", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoLinea1_Internalname, StringUtil.RTrim( A494GrupoLinea1), edtGrupoLinea1_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Línea 2", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoLinea2_Internalname, StringUtil.RTrim( A495GrupoLinea2), edtGrupoLinea2_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Línea 3", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoLinea3_Internalname, StringUtil.RTrim( A496GrupoLinea3), edtGrupoLinea3_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Línea 4", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoLinea4_Internalname, StringUtil.RTrim( A497GrupoLinea4), edtGrupoLinea4_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Línea 5", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtGrupoLinea5_Internalname, StringUtil.RTrim( A498GrupoLinea5), edtGrupoLinea5_Enabled, 60, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Grid of chassis */
         GxWebStd.gx_label_ctrl( context, lblTitlechasis2_Internalname, "Chasis", 1, "TextBlockTitle");
         StartGridControl218( ) ;
         // The row index is reset to 0 before any row is read or added, so the rows are numbered
         // from the start again.
         nGXsfl_218_idx = 0;
         // A POST that ended with an error redraws the rows the user sent, so the entered data is
         // not lost. Other requests load the stored rows.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            /* The posted rows, as the user left them. */
            sMode40 = Gx_mode;
            // The loop stops only when nGXsfl_218_idx reaches the posted row count nRC_GXsfl_218.
            // Nothing in the loop body itself changes either value.
            while ( nGXsfl_218_idx < nRC_GXsfl_218 )
            {
               ReadRow0X40( ) ;
               // A posted row with no matching record is treated as an insert. Every other row
               // keeps the mode saved before the loop, which is restored after it.
               Gx_mode = ( ( nRcdExists_40 == 0 ) ? "INS" : sMode40);
               standaloneModal0X40( ) ;
               SendRow0X40( ) ;
            }
            Gx_mode = sMode40;
         }
         else
         {
            /* The stored rows of the group. */
            ScanStart0X40( ) ;
            // Each stored row is loaded by its key and marked as existing, unmodified and not
            // deleted before it is added. The marks keep a redrawn stored row apart from a new
            // one.
            while ( RcdFound40 != 0 )
            {
               init_level_properties40( ) ;
               standaloneModal0X40( ) ;
               getByPrimaryKey0X40( ) ;
               nRcdExists_40 = 1;
               nIsMod_40 = 0;
               nRcdDeleted_40 = 0;
               AddRow0X40( ) ;
               ScanNext0X40( ) ;
            }
            ScanEnd0X40( ) ;
            // Five blank rows are set after a normal load. On the error path, nBlankRcdCount40
            // keeps the value it already held.
            nBlankRcdCount40 = 5;
         }
         // Blank rows are added only in modes other than display and delete, so read-only views
         // show just the existing rows.
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add more. */
            sMode40 = Gx_mode;
            Gx_mode = "INS";
            InitAll0X40( ) ;
            init_level_properties40( ) ;
            nRcdExists_40 = 0;
            nIsMod_40 = 0;
            nRcdDeleted_40 = 0;
            // The user's extra count is added to the base. For example, nBlankRcdUsr40 = 2 after a
            // normal load gives 2 + 5 = 7 blank rows.
            nBlankRcdCount40 = (short)(nBlankRcdUsr40+nBlankRcdCount40);
            while ( nBlankRcdCount40 > 0 )
            {
               // Each blank row runs the non-modal and then the modal standalone setup while
               // Gx_mode is "INS", so it is drawn as an insert row. The saved mode is restored
               // afterwards.
               standaloneNotModal0X40( ) ;
               standaloneModal0X40( ) ;
               AddRow0X40( ) ;
               nBlankRcdCount40 = (short)(nBlankRcdCount40-1);
            }
            Gx_mode = sMode40;
         }
         // The table header lists three columns (Chasis, Folio GD, OK), and the body is taken from
         // the grid container's rows.
         context.WriteHtmlText( "<table id=\""+subGridnorrerex_chasis_Internalname+"\" class=\""+subGridnorrerex_chasis_Class+"\"><thead><tr><th>Chasis</th><th>Folio GD</th><th>OK</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Gridnorrerex_chasisContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Grid of events */
         GxWebStd.gx_label_ctrl( context, lblTitleeventos2_Internalname, "Eventos", 1, "TextBlockTitle");
         StartGridControl227( ) ;
         nGXsfl_227_idx = 0;
         // The events grid follows the same rules as the chassis grid: posted rows are redrawn
         // after a failed POST, stored rows otherwise, and the loop ends when nGXsfl_227_idx
         // reaches nRC_GXsfl_227.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
         {
            /* The posted rows, as the user left them. */
            sMode41 = Gx_mode;
            while ( nGXsfl_227_idx < nRC_GXsfl_227 )
            {
               ReadRow0X41( ) ;
               Gx_mode = ( ( nRcdExists_41 == 0 ) ? "INS" : sMode41);
               standaloneModal0X41( ) ;
               SendRow0X41( ) ;
            }
            Gx_mode = sMode41;
         }
         else
         {
            /* The stored rows of the group. */
            ScanStart0X41( ) ;
            while ( RcdFound41 != 0 )
            {
               init_level_properties41( ) ;
               standaloneModal0X41( ) ;
               getByPrimaryKey0X41( ) ;
               nRcdExists_41 = 1;
               nIsMod_41 = 0;
               nRcdDeleted_41 = 0;
               AddRow0X41( ) ;
               ScanNext0X41( ) ;
            }
            ScanEnd0X41( ) ;
            // As with the chassis grid, five blank rows are set only after a normal load, and the
            // user's extra count nBlankRcdUsr41 is added before the blank rows are drawn.
            nBlankRcdCount41 = 5;
         }
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            /* Blank rows to add more. */
            sMode41 = Gx_mode;
            Gx_mode = "INS";
            InitAll0X41( ) ;
            init_level_properties41( ) ;
            nRcdExists_41 = 0;
            nIsMod_41 = 0;
            nRcdDeleted_41 = 0;
            nBlankRcdCount41 = (short)(nBlankRcdUsr41+nBlankRcdCount41);
            while ( nBlankRcdCount41 > 0 )
            {
               standaloneNotModal0X41( ) ;
               standaloneModal0X41( ) ;
               AddRow0X41( ) ;
               nBlankRcdCount41 = (short)(nBlankRcdCount41-1);
            }
            Gx_mode = sMode41;
         }
         // The events header has six columns. The Motivo column is hidden with display:none but is
         // still part of the table.
         context.WriteHtmlText( "<table id=\""+subGridnorrerexdummy_eventos_Internalname+"\" class=\""+subGridnorrerexdummy_eventos_Class+"\"><thead><tr><th>Evento</th><th>Usuario</th><th>Fecha</th><th>Hora</th><th>Estado</th><th style=\"display:none\">Motivo</th></tr></thead><tbody>") ;
         context.WriteHtmlText( Gridnorrerexdummy_eventosContainer.ToHtmlRows()) ;
         context.WriteHtmlText( "</tbody></table>") ;
         // The bottom confirm, cancel and delete buttons fire the same events as the toolbar
         // buttons. They take only a Visible field and are always drawn enabled.
         context.WriteHtmlText( "<div id=\""+tblTable14_Internalname+"\">") ;
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }
   }

}
