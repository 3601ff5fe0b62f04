/*
 * Serves a web form for a parameter record, taking a country value, a ParCodigo number and a mode
 * string as entry values, with two row grids and several combo and checkbox controls. A request
 * arrives through execute or directly through webExecute. webExecute builds the controls once,
 * routes the request through INITENV and INITTRN, and renders through a master page loaded by
 * class name unless routing set an error or switched to Ajax call mode. INITTRN reads the first
 * URL parameter and chooses between a dynamic call, a ParSistemaID combo refresh, grid new-row
 * requests, Ajax events and a normal page load. It validates each Ajax path with IsValidAjaxCall
 * before doing any work. Draw and fix_multi_value_controls then pull the combo and checkbox
 * attributes back into the values their controls accept, and all of these methods share state
 * through the instance fields declared below.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class erpparametros : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The parameterless constructor builds its own GxContext and loads every data store into it
      /// before fetching four stores by name, so the load must come before the lookups. It marks
      /// the instance as main and applies the default theme here.
      /// </summary>
      public erpparametros( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Reuses a caller's context instead of creating one and marks the instance as not main. It
      /// fetches the same four stores by name without calling LoadDataStores, so the caller's
      /// context must already hold them. No theme is set here; INITTRN applies it later on the
      /// normal routing path.
      /// </summary>
      public erpparametros( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the three by-reference arguments into fields, runs the page, and copies the fields
      /// back, so the caller sees any change the run made. For example, on a normal non-Ajax load
      /// INITTRN replaces the country, ParCodigo and mode with values read from the request, and
      /// those replaced values are what the caller receives.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_ParCodigo ,
                           ref string aP2_Gx_mode )
      {
         // The fields must be set before executePrivate runs, because webExecute and INITTRN read
         // and may overwrite them during the run.
         this.A1tbCountry = aP0_tbCountry;
         this.AV7ParCodigo = aP1_ParCodigo;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_tbCountry=this.A1tbCountry;
         aP1_ParCodigo=this.AV7ParCodigo;
         aP2_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Marks the instance as non-static and then hands control to webExecute, which does all the
      /// work.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the dynamic combo, the two plain combos and the two checkboxes. webExecute calls
      /// this before initialize, and fix_multi_value_controls reads ItemCount from these objects,
      /// so they must exist before any drawing.
      /// </summary>
      protected override void createObjects( )
      {
         dynParSistemaID = new GXCombobox();
         chkParMantencion = new GXCheckbox();
         cmbParWsSigna = new GXCombobox();
         cmbParMetodo = new GXCombobox();
         chkParSignatureSeguridad = new GXCheckbox();
      }

      public override void webExecute( )
      {
         // Controls are created and initialize runs only while initialized is zero; in every other
         // case the method goes straight to routing.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         // INITENV and INITTRN run first and may set GxWebError or switch to Ajax call mode;
         // either outcome skips the whole rendering block below.
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) ) )
         {
            // The master page is loaded by class name and given a new GxContext built from this
            // context's handle, data stores and HttpContext, so both objects work on the same
            // request and stores.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // The data area is attached before ValidateSpaRequest and the master page's webExecute
            // run, which is the order these three calls need.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request that finished without error, output is turned back on. The reply
            // is then the JSON response, or, when a redirect is pending, the rendered headers, a
            // redirect to wjLoc and any queued Ajax commands.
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
                     // Output is switched off before headers and redirect are emitted on the
                     // redirect path of an Ajax request.
                     disableOutput();
                  }
                  // Headers are rendered before Redirect, and DispatchAjaxCommands runs last,
                  // after the redirect has been issued.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path, including the early returns in INITTRN that set GxWebError
         // or Ajax call mode, because those returns leave INITTRN and not this method.
         cleanup();
      }

      /// <summary>
      /// Coerces the values bound to the multi-value controls into the set each control accepts and
      /// publishes each result with AssignAttri under its attribute name. Every branch also sets
      /// the matching n flag to false after assigning.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // The dynamic combo is checked only when it holds items. With zero items,
         // A111ParSistemaID keeps its value and its n flag is left as it was.
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false;
            AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
         }
         // Any value other than S, once trailing spaces are trimmed, becomes N. For example, "S  "
         // gives S and "X" gives N, so the checkbox attribute always ends as one of these two
         // letters.
         A186ParMantencion = ((StringUtil.StrCmp(StringUtil.RTrim( A186ParMantencion), "S")==0) ? "S" : "N");
         n186ParMantencion = false;
         AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
         if ( cmbParWsSigna.ItemCount > 0 )
         {
            // The short is formatted as one-digit text, checked against the combo's items and
            // parsed back. For example, 2 becomes "2", and if the combo accepts "2" the value
            // stays 2. Like the dynamic combo, nothing changes when the combo has no items.
            A595ParWsSigna = (short)(NumberUtil.Val( cmbParWsSigna.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0))), "."));
            n595ParWsSigna = false;
            AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
         }
         // The number is turned into text with no decimals and left-trimmed, and only the exact
         // text "1" maps to 1. For example, 1 stays 1 while 0 or 2 become 0, so the checkbox
         // attribute ends as 0 or 1.
         A801ParSignatureSeguridad = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A801ParSignatureSeguridad), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         n801ParSignatureSeguridad = false;
         AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
      }

      /// <summary>
      /// Output is disabled first for Ajax requests. Unless a redirect is pending, the standard
      /// buttons, enabled states, caption and controls are then prepared in that order.
      /// fix_multi_value_controls runs last, so it sees whatever items the controls hold after
      /// DrawControls.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When gx_redirect reports a redirect, none of the drawing or coercion steps run.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Returns at once when GxWebError is already nonzero. It has no further steps, so webExecute
      /// continues to INITTRN either way.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request by its first parameter. Each Ajax path sets GxWebError to 1 and returns
      /// when validation fails. The new-row paths return before the shared setup. Every other path
      /// continues to the cookie, meta, focus and theme setup below.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is read under the name tbCountry and a raw copy is kept. The
         // decrypted form is only compared against routing markers, and the plain-request branch
         // puts the raw copy back.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // The dynamic call enters Ajax call mode and is validated before dyncall receives the
         // next parameter. A failed check sets GxWebError to 1 and returns, which makes webExecute
         // skip rendering.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            /* Execute user event: Dyn Call */
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_PARSISTEMAID") == 0 )
         {
            // The ParSistemaID combo refresh takes the country from its own named parameter rather
            // than the first positional one. It publishes that value and passes it to
            // GXDLAPARSISTEMAID0A11 only after validation passes.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            this.setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLAPARSISTEMAID0A11( A1tbCountry) ;
         }
         else
         {
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Ajax events enter Ajax event mode and are validated; the first parameter is then
               // read again by name, replacing the decrypted marker.
               this.setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Full Ajax events are validated without any mode being set here, and then the
               // first parameter is read again in the same way.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // New-row requests for either grid are handled entirely by their invoke method and
               // return at once. Cookie handling, init_web_controls and the rest of this method
               // therefore do not run for them.
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griderpparametros_archivos") == 0 )
            {
               gxnrGriderpparametros_archivos_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               // Any other first parameter is treated as a plain request. It is checked with
               // IsValidAjaxCall(false), and gxfirstwebparm is set back to the raw text saved
               // before decryption.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Entry values are read from the request only when neither Ajax call mode nor full
            // Ajax mode is active. For example, a first parameter CL with ParCodigo "5" and Mode
            // "UPD" sets A1tbCountry to CL, AV7ParCodigo to 5 and Gx_mode to UPD.
            if ( ( ! entryPointCalled ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               A1tbCountry = gxfirstwebparm;
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // When the first parameter is the word viewer, A1tbCountry is still set to it, but
               // ParCodigo and Mode are not read and keep their previous values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // ParCodigo is parsed with a dot as the decimal separator and cast to short,
                  // then published with four-digit formatting.
                  AV7ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
                  AssignAttri("", false, "AV7ParCodigo", StringUtil.LTrimStr( (decimal)(AV7ParCodigo), 4, 0));
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
            }
            if ( toggleJsOutput )
            {
            }
            // The session cookie is created only when it is missing or blank. Its value is the
            // encryption key encrypted with the server key. The next line decrypts the cookie with
            // the same server key into GXKey, so the two steps must keep this order and use the
            // same server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // isJsOutputEnabled is read again here, after the cookie work, and the result replaces
            // the value taken at the start of INITTRN.
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // Meta items are added only for requests that are not SPA requests, and the generator
            // item additionally depends on ExposeMetadata.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "Parametros", 0) ;
            }
            // The redirect target, user-return flag and handled flag are reset to empty and zero
            // at this point of every request that reaches the shared setup.
            context.wjLoc = "" ;
            context.nUserReturn = (short)(0) ;
            context.wbHandled = (short)(0) ;
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
            }
            // On requests that are not Ajax, focus is set to the ParCodigo field and published;
            // Ajax requests do not change the focus here.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtParCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // wbErr is cleared before the theme is applied again. Applying the theme here also
            // covers instances built with the context constructor, which does not set one.
            wbErr = false;
            context.SetDefaultTheme("Bravarex");
            // The current URL is pushed onto the context only when local storage is not supported.
            if ( ! ( context.IsLocalStorageSupported( ) ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Reads the first grid's row count, numeric row index, string row index and Mode from the
      /// request, enters Ajax call mode and validates before building the row. The fields are
      /// assigned before validation, so they hold the request values even when GxWebError ends the
      /// request.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         nRC_GXsfl_246 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_246"), "."));
         nGXsfl_246_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_246_idx"), "."));
         sGXsfl_246_idx = GetPar( "sGXsfl_246_idx");
         Gx_mode = GetPar( "Mode");
         this.setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow ();
      }

      /// <summary>
      /// Follows the same sequence as the first grid's invoke but reads the second grid's own count
      /// and index parameters, so the two grids keep separate row counters.
      /// </summary>
      protected void gxnrGriderpparametros_archivos_newrow_invoke( )
      {
         nRC_GXsfl_261 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_261"), "."));
         nGXsfl_261_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_261_idx"), "."));
         sGXsfl_261_idx = GetPar( "sGXsfl_261_idx");
         Gx_mode = GetPar( "Mode");
         this.setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriderpparametros_archivos_newrow ();
      }

      /// <summary>
      /// Row-index state for the first grid. The numeric index starts at 1 and both string forms
      /// start at "0001", so number and text begin in step. The new-row invoke overwrites the
      /// numeric and plain string index from the request.
      /// </summary>
      private int nGXsfl_246_idx=1 ;
      private string sGXsfl_246_idx="0001" ;
      private string sGXsfl_246_fel_idx="0001" ;
      private bool bGXsfl_246_Refreshing=false ;
      /// <summary>
      /// Row-index state for the second grid, with the same starting values as the first and the
      /// same overwrite by its own invoke method.
      /// </summary>
      private int nGXsfl_261_idx=1 ;
      private string sGXsfl_261_idx="0001" ;
      private string sGXsfl_261_fel_idx="0001" ;
      private bool bGXsfl_261_Refreshing=false ;
      /// <summary>
      /// A2ParCodigo is a separate field from AV7ParCodigo. AV7ParCodigo is the one filled from the
      /// ParCodigo request parameter and the execute argument.
      /// </summary>
      private short A176ParEmpCod ;
      private short A188ParLinea ;
      private short A2ParCodigo ;
      private short A370ParImgId ;
      /// <summary>
      /// A595ParWsSigna is kept as a short but passes through cmbParWsSigna as one-digit text in
      /// fix_multi_value_controls.
      /// </summary>
      private short A595ParWsSigna ;
      private short A617ParVigFolios ;
      /// <summary>
      /// After fix_multi_value_controls has run, A801ParSignatureSeguridad holds only 0 or 1.
      /// </summary>
      private short A801ParSignatureSeguridad ;
      private short A805ParSignatureSegundos ;
      /// <summary>
      /// AV7ParCodigo is set by execute from its argument, by INITTRN from the ParCodigo parameter
      /// on normal loads, and is copied back to the caller when execute ends.
      /// </summary>
      private short AV7ParCodigo ;
      private short AnyError ;
      /// <summary>
      /// Any nonzero GxWebError makes INITENV and INITTRN stop early and makes webExecute skip the
      /// master page and rendering. Each failed Ajax validation in this class sets it to 1.
      /// </summary>
      private short GxWebError ;
      private short Gx_BScreen ;
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// The record-found flags, dirty, modified, deleted and exists counters, blank-row counters
      /// and mode strings are grouped by the suffixes 11, 27 and 30, one set per suffix.
      /// </summary>
      private short RcdFound11 ;
      private short RcdFound27 ;
      private short RcdFound30 ;
      /// <summary>
      /// Each A-prefixed attribute field has a Z-prefixed field with the same number, name and
      /// type, including the int port and the long RUT field.
      /// </summary>
      private short Z176ParEmpCod ;
      private short Z188ParLinea ;
      private short Z2ParCodigo ;
      private short Z370ParImgId ;
      private short Z595ParWsSigna ;
      private short Z617ParVigFolios ;
      private short Z801ParSignatureSeguridad ;
      private short Z805ParSignatureSegundos ;
      private short gxcookieaux ;
      /// <summary>
      /// Only the value zero makes webExecute run createObjects and initialize.
      /// </summary>
      private short initialized ;
      private short nIsDirty_11 ;
      private short nIsDirty_27 ;
      private short nIsDirty_30 ;
      private short nIsMod_27 ;
      private short nIsMod_30 ;
      private short nKeyPressed ;
      private short nRcdDeleted_27 ;
      private short nRcdDeleted_30 ;
      private short nRcdExists_27 ;
      private short nRcdExists_30 ;
      /// <summary>
      /// Display properties of the first grid: collapsing, selection, back-colour style and back
      /// style, held as shorts.
      /// </summary>
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// The same display properties for the second grid, kept in separate fields so styling one
      /// grid does not affect the other.
      /// </summary>
      private short subGriderpparametros_archivos_Allowcollapsing ;
      private short subGriderpparametros_archivos_Allowselection ;
      private short subGriderpparametros_archivos_Backcolorstyle ;
      private short subGriderpparametros_archivos_Backstyle ;
      private short trnEnded ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Blank-row counters for the suffix 30 and 27 sets, with a record count and a user count for
      /// each.
      /// </summary>
      private short nBlankRcdCount30 ;
      private short nBlankRcdCount27 ;
      private short nBlankRcdUsr30 ;
      private short nBlankRcdUsr27 ;
      /// <summary>
      /// A799ParSignaturePort and its Z copy are ints, while most other numeric attributes here are
      /// shorts.
      /// </summary>
      private int A799ParSignaturePort ;
      /// <summary>
      /// Size settings for the tab panel control. The string and bool tab panel properties further
      /// down configure the same control.
      /// </summary>
      private int Gxui_tabpanel1_Height ;
      private int Gxui_tabpanel1_Mintabwidth ;
      private int Gxui_tabpanel1_Width ;
      /// <summary>
      /// Colour settings of the Parhtmllogin control, kept as ints alongside its string and bool
      /// properties below.
      /// </summary>
      private int Parhtmllogin_Color ;
      private int Parhtmllogin_Coltitlecolor ;
      private int Z799ParSignaturePort ;
      /// <summary>
      /// Visibility and enabled states are plain ints per control. Draw's enableDisable and
      /// disable_std_buttons steps run before DrawControls uses them.
      /// </summary>
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Visible ;
      private int defedtParImgId_Enabled ;
      private int defedtParLinea_Enabled ;
      private int edtParCodigo_Enabled ;
      private int edtParDescripcion_Enabled ;
      private int edtParEmpCod_Enabled ;
      private int edtParExtensionArchivo_Enabled ;
      private int edtParFTPPasswd_Enabled ;
      private int edtParFTPPdfPasswd_Enabled ;
      private int edtParFTPPdfServer_Enabled ;
      private int edtParFTPPdfUser_Enabled ;
      private int edtParFTPRutaDestino_Enabled ;
      private int edtParFTPRutaOrigen_Enabled ;
      private int edtParFTPRuta_Enabled ;
      private int edtParFTPServer_Enabled ;
      private int edtParFTPUser_Enabled ;
      private int edtParImName_Enabled ;
      private int edtParImagenMenu_Enabled ;
      private int edtParImgExt_Enabled ;
      private int edtParImgId_Enabled ;
      private int edtParImgLogin_Enabled ;
      private int edtParImpresora_Enabled ;
      private int edtParLinea_Enabled ;
      private int edtParNombreArchivo_Enabled ;
      private int edtParRUTsmsg_Enabled ;
      private int edtParRutaExcel_Enabled ;
      private int edtParRutaLectura_Enabled ;
      private int edtParRutaLinkExcel_Enabled ;
      private int edtParRutaPDFGraba_Enabled ;
      private int edtParRutaPDFLectura_Enabled ;
      private int edtParRutaPDFURL_Enabled ;
      private int edtParRutaProceso_Enabled ;
      private int edtParSignatureBase_Enabled ;
      private int edtParSignaturePassword_Enabled ;
      private int edtParSignaturePort_Enabled ;
      private int edtParSignatureRuta_Enabled ;
      private int edtParSignatureSegundos_Enabled ;
      private int edtParSignatureServer_Enabled ;
      private int edtParSignatureSuscriber_Enabled ;
      private int edtParSignatureUserName_Enabled ;
      private int edtParSignatureWSClave_Enabled ;
      private int edtParSignatureWSUser_Enabled ;
      private int edtParVigFolios_Enabled ;
      /// <summary>
      /// Enabled state of the country edit field, kept separately from the country value
      /// A1tbCountry it displays.
      /// </summary>
      private int edttbCountry_Enabled ;
      /// <summary>
      /// Declared beside the two string collections for dynamic combo codes and descriptions
      /// further down.
      /// </summary>
      private int gxdynajaxindex ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_separator_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      /// <summary>
      /// The row counts for the two grids, filled only by the new-row invoke methods from request
      /// parameters of the same names.
      /// </summary>
      private int nRC_GXsfl_246 ;
      private int nRC_GXsfl_261 ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Backcolor ;
      private int subGriderpparametros_archivos_Allbackcolor ;
      private int subGriderpparametros_archivos_Backcolor ;
      private int idxLst ;
      /// <summary>
      /// A9ParRUTBoletas is the only long attribute, and its Z copy is long as well.
      /// </summary>
      private long A9ParRUTBoletas ;
      private long Z9ParRUTBoletas ;
      /// <summary>
      /// A111ParSistemaID is bound to dynParSistemaID and is replaced by the combo's valid value in
      /// fix_multi_value_controls whenever the combo has items.
      /// </summary>
      private string A111ParSistemaID ;
      private string A144ParRutaPDFLectura ;
      private string A145ParRutaPDFGraba ;
      private string A146ParRutaPDFURL ;
      private string A147ParSignatureSuscriber ;
      private string A148ParSignatureUserName ;
      private string A149ParSignaturePassword ;
      private string A172ParRutaLectura ;
      private string A173ParFTPServer ;
      private string A174ParFTPUser ;
      private string A175ParFTPPasswd ;
      private string A178ParFTPPdfServer ;
      private string A179ParFTPPdfUser ;
      private string A180ParFTPPdfPasswd ;
      private string A181ParRutaSAPGraba ;
      private string A182ParRutaSMSG ;
      private string A183ParRutaCAF ;
      private string A184ParRutaLocalSAP ;
      private string A185ParDescripcion ;
      /// <summary>
      /// A186ParMantencion holds S or N once fix_multi_value_controls has run, whatever text it
      /// held before.
      /// </summary>
      private string A186ParMantencion ;
      private string A187ParNombreArchivo ;
      private string A189ParExtensionArchivo ;
      private string A190ParMetodo ;
      /// <summary>
      /// A1tbCountry is both an attribute and the first execute argument. INITTRN sets it from the
      /// first URL parameter on a normal load, or from the tbCountry parameter on a ParSistemaID
      /// combo refresh.
      /// </summary>
      private string A1tbCountry ;
      private string A316ParImpresora ;
      private string A365ParHTMLLogin ;
      private string A366ParImagenMenu ;
      private string A367ParImagenExt ;
      private string A368ParImageName ;
      private string A369ParImgExt ;
      private string A371ParImgLogin ;
      private string A372ParImName ;
      private string A373ParRutaExcel ;
      private string A374ParRutaLinkExcel ;
      private string A3ParRutaProceso ;
      private string A587ParFTPRuta ;
      private string A588ParFTPRutaDestino ;
      private string A589ParFTPRutaOrigen ;
      private string A590ParRUTsmsg ;
      private string A798ParSignatureBase ;
      private string A800ParSignatureRuta ;
      private string A802ParSignatureServer ;
      private string A803ParSignatureWSClave ;
      private string A804ParSignatureWSUser ;
      /// <summary>
      /// Class, read-only class and style strings, and temporary tag text, used while drawing
      /// controls.
      /// </summary>
      private string ClassString ;
      private string GXCCtl ;
      private string GXCCtlgxBlob ;
      /// <summary>
      /// GXKey holds the key decrypted from the GX_SESSION_ID cookie with the server key on every
      /// request that reaches the shared setup in INITTRN.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// GX_FocusControl is set to the ParCodigo field's internal name on requests that are not
      /// Ajax, and is published with AssignAttri.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// Gx_mode is taken from the Mode parameter on normal loads and on both new-row requests, and
      /// is returned to callers of execute.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// String properties of the tab panel control, such as active and closed tab ids, layout,
      /// class and tab position.
      /// </summary>
      private string Gxui_tabpanel1_Activetabid ;
      private string Gxui_tabpanel1_Autoheight ;
      private string Gxui_tabpanel1_Autowidth ;
      private string Gxui_tabpanel1_Class ;
      private string Gxui_tabpanel1_Closedtabid ;
      private string Gxui_tabpanel1_Cls ;
      private string Gxui_tabpanel1_Designtimetabs ;
      private string Gxui_tabpanel1_Enabletabscroll ;
      private string Gxui_tabpanel1_Frame ;
      private string Gxui_tabpanel1_Internalname ;
      private string Gxui_tabpanel1_Layout ;
      private string Gxui_tabpanel1_Objectcall ;
      private string Gxui_tabpanel1_Tabcls ;
      private string Gxui_tabpanel1_Tabposition ;
      /// <summary>
      /// String properties of the Parhtmllogin control, such as caption, toolbar, skin and size
      /// settings.
      /// </summary>
      private string Parhtmllogin_Buttonpressedid ;
      private string Parhtmllogin_Captionclass ;
      private string Parhtmllogin_Captionposition ;
      private string Parhtmllogin_Captionstyle ;
      private string Parhtmllogin_Captionvalue ;
      private string Parhtmllogin_Class ;
      private string Parhtmllogin_Coltitle ;
      private string Parhtmllogin_Coltitlefont ;
      private string Parhtmllogin_Customconfiguration ;
      private string Parhtmllogin_Customtoolbar ;
      private string Parhtmllogin_Height ;
      private string Parhtmllogin_Internalname ;
      private string Parhtmllogin_Objectcall ;
      private string Parhtmllogin_Skin ;
      private string Parhtmllogin_Toolbar ;
      private string Parhtmllogin_Width ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string Z111ParSistemaID ;
      private string Z144ParRutaPDFLectura ;
      private string Z145ParRutaPDFGraba ;
      private string Z146ParRutaPDFURL ;
      private string Z147ParSignatureSuscriber ;
      private string Z148ParSignatureUserName ;
      private string Z149ParSignaturePassword ;
      private string Z172ParRutaLectura ;
      private string Z173ParFTPServer ;
      private string Z174ParFTPUser ;
      private string Z175ParFTPPasswd ;
      private string Z178ParFTPPdfServer ;
      private string Z179ParFTPPdfUser ;
      private string Z180ParFTPPdfPasswd ;
      private string Z181ParRutaSAPGraba ;
      private string Z182ParRutaSMSG ;
      private string Z183ParRutaCAF ;
      private string Z184ParRutaLocalSAP ;
      private string Z185ParDescripcion ;
      private string Z186ParMantencion ;
      private string Z187ParNombreArchivo ;
      private string Z189ParExtensionArchivo ;
      private string Z190ParMetodo ;
      private string Z1tbCountry ;
      private string Z316ParImpresora ;
      private string Z365ParHTMLLogin ;
      private string Z366ParImagenMenu ;
      private string Z367ParImagenExt ;
      private string Z368ParImageName ;
      private string Z369ParImgExt ;
      private string Z371ParImgLogin ;
      private string Z372ParImName ;
      private string Z373ParRutaExcel ;
      private string Z374ParRutaLinkExcel ;
      private string Z3ParRutaProceso ;
      private string Z587ParFTPRuta ;
      private string Z588ParFTPRutaDestino ;
      private string Z589ParFTPRutaOrigen ;
      private string Z590ParRUTsmsg ;
      private string Z798ParSignatureBase ;
      private string Z800ParSignatureRuta ;
      private string Z802ParSignatureServer ;
      private string Z803ParSignatureWSClave ;
      private string Z804ParSignatureWSUser ;
      /// <summary>
      /// Internal names used to address controls when publishing values and focus.
      /// edtParCodigo_Internalname is the one INITTRN assigns to GX_FocusControl.
      /// </summary>
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string chkParMantencion_Internalname ;
      private string chkParSignatureSeguridad_Internalname ;
      private string cmbParMetodo_Internalname ;
      /// <summary>
      /// Each Jsonclick string belongs to the control whose name it carries, next to that control's
      /// internal name.
      /// </summary>
      private string cmbParMetodo_Jsonclick ;
      private string cmbParWsSigna_Internalname ;
      private string cmbParWsSigna_Jsonclick ;
      private string divSection1_Internalname ;
      private string dynParSistemaID_Internalname ;
      private string dynParSistemaID_Jsonclick ;
      private string edtParCodigo_Internalname ;
      private string edtParCodigo_Jsonclick ;
      private string edtParDescripcion_Internalname ;
      private string edtParDescripcion_Jsonclick ;
      private string edtParEmpCod_Internalname ;
      private string edtParEmpCod_Jsonclick ;
      private string edtParExtensionArchivo_Internalname ;
      private string edtParExtensionArchivo_Jsonclick ;
      private string edtParFTPPasswd_Internalname ;
      private string edtParFTPPasswd_Jsonclick ;
      private string edtParFTPPdfPasswd_Internalname ;
      private string edtParFTPPdfPasswd_Jsonclick ;
      private string edtParFTPPdfServer_Internalname ;
      private string edtParFTPPdfServer_Jsonclick ;
      private string edtParFTPPdfUser_Internalname ;
      private string edtParFTPPdfUser_Jsonclick ;
      private string edtParFTPRutaDestino_Internalname ;
      private string edtParFTPRutaDestino_Jsonclick ;
      private string edtParFTPRutaOrigen_Internalname ;
      private string edtParFTPRutaOrigen_Jsonclick ;
      private string edtParFTPRuta_Internalname ;
      private string edtParFTPRuta_Jsonclick ;
      private string edtParFTPServer_Internalname ;
      private string edtParFTPServer_Jsonclick ;
      private string edtParFTPUser_Internalname ;
      private string edtParFTPUser_Jsonclick ;
      private string edtParImName_Internalname ;
      private string edtParImName_Jsonclick ;
      /// <summary>
      /// The two image-like edit fields each carry content type, file name, file type and
      /// parameters alongside their internal name and Jsonclick.
      /// </summary>
      private string edtParImagenMenu_Contenttype ;
      private string edtParImagenMenu_Filename ;
      private string edtParImagenMenu_Filetype ;
      private string edtParImagenMenu_Internalname ;
      private string edtParImagenMenu_Jsonclick ;
      private string edtParImagenMenu_Parameters ;
      private string edtParImgExt_Internalname ;
      private string edtParImgExt_Jsonclick ;
      private string edtParImgId_Internalname ;
      private string edtParImgId_Jsonclick ;
      private string edtParImgLogin_Contenttype ;
      private string edtParImgLogin_Filename ;
      private string edtParImgLogin_Filetype ;
      private string edtParImgLogin_Internalname ;
      private string edtParImgLogin_Jsonclick ;
      private string edtParImgLogin_Parameters ;
      private string edtParImpresora_Internalname ;
      private string edtParImpresora_Jsonclick ;
      private string edtParLinea_Internalname ;
      private string edtParLinea_Jsonclick ;
      private string edtParNombreArchivo_Internalname ;
      private string edtParNombreArchivo_Jsonclick ;
      private string edtParRUTsmsg_Internalname ;
      private string edtParRUTsmsg_Jsonclick ;
      private string edtParRutaExcel_Internalname ;
      private string edtParRutaExcel_Jsonclick ;
      private string edtParRutaLectura_Internalname ;
      private string edtParRutaLectura_Jsonclick ;
      private string edtParRutaLinkExcel_Internalname ;
      private string edtParRutaLinkExcel_Jsonclick ;
      private string edtParRutaPDFGraba_Internalname ;
      private string edtParRutaPDFGraba_Jsonclick ;
      private string edtParRutaPDFLectura_Internalname ;
      private string edtParRutaPDFLectura_Jsonclick ;
      private string edtParRutaPDFURL_Internalname ;
      private string edtParRutaPDFURL_Jsonclick ;
      private string edtParRutaProceso_Internalname ;
      private string edtParRutaProceso_Jsonclick ;
      private string edtParSignatureBase_Internalname ;
      private string edtParSignatureBase_Jsonclick ;
      private string edtParSignaturePassword_Internalname ;
      private string edtParSignaturePassword_Jsonclick ;
      private string edtParSignaturePort_Internalname ;
      private string edtParSignaturePort_Jsonclick ;
      private string edtParSignatureRuta_Internalname ;
      private string edtParSignatureRuta_Jsonclick ;
      private string edtParSignatureSegundos_Internalname ;
      private string edtParSignatureSegundos_Jsonclick ;
      private string edtParSignatureServer_Internalname ;
      private string edtParSignatureServer_Jsonclick ;
      private string edtParSignatureSuscriber_Internalname ;
      private string edtParSignatureSuscriber_Jsonclick ;
      private string edtParSignatureUserName_Internalname ;
      private string edtParSignatureUserName_Jsonclick ;
      private string edtParSignatureWSClave_Internalname ;
      private string edtParSignatureWSClave_Jsonclick ;
      private string edtParSignatureWSUser_Internalname ;
      private string edtParSignatureWSUser_Jsonclick ;
      private string edtParVigFolios_Internalname ;
      private string edtParVigFolios_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      /// <summary>
      /// Code and text of a closing message, held as strings.
      /// </summary>
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      private string grpGroupdata_Internalname ;
      /// <summary>
      /// gxfirstwebparm holds the decrypted first parameter during routing. gxfirstwebparm_bkp
      /// holds the raw text, which the plain-request branch restores and a normal load then stores
      /// in A1tbCountry.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hsh ;
      private string hsh2 ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_separator_Internalname ;
      /// <summary>
      /// Internal names of labels, tables, sections and grids, one string per layout element.
      /// </summary>
      private string lblTextblock10_Internalname ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock9_Internalname ;
      private string lblTextblockparcodigo_Internalname ;
      private string lblTextblockparempcod_Internalname ;
      private string lblTextblockparftppasswd2_Internalname ;
      private string lblTextblockparftppasswd_Internalname ;
      private string lblTextblockparftpserver2_Internalname ;
      private string lblTextblockparftpserver_Internalname ;
      private string lblTextblockparftpuser2_Internalname ;
      private string lblTextblockparftpuser_Internalname ;
      private string lblTextblockparrutalectura_Internalname ;
      private string lblTextblockparrutapdfurl_Internalname ;
      private string lblTextblockparrutaproceso_Internalname ;
      private string lblTextblockparrutasapgraba4_Internalname ;
      private string lblTextblockparsistemaid_Internalname ;
      private string lblTextblocksegundos_Internalname ;
      private string lblTextblocktbcountry2_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTitlearchivos2_Internalname ;
      private string lblTitlearchivos_Internalname ;
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Internalname ;
      /// <summary>
      /// Mode strings for the suffix 11, 27 and 30 sets, alongside the record-found flags with the
      /// same suffixes.
      /// </summary>
      private string sMode11 ;
      private string sMode27 ;
      private string sMode30 ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string subGriderpparametros_archivos_Class ;
      private string subGriderpparametros_archivos_Header ;
      private string subGriderpparametros_archivos_Internalname ;
      private string subGriderpparametros_archivos_Linesclass ;
      private string tblTable10_Internalname ;
      private string tblTable11_Internalname ;
      private string tblTable12_Internalname ;
      private string tblTable13_Internalname ;
      private string tblTable14_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable9_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      /// <summary>
      /// Request-level strings for prefix, dynamic URL, form process, body style and the event
      /// name, type, grid and row being handled.
      /// </summary>
      private string sPrefix ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private bool Gx_longc ;
      /// <summary>
      /// Bool settings of the tab panel and Parhtmllogin controls, such as enabled, visible and
      /// border.
      /// </summary>
      private bool Gxui_tabpanel1_Addtoparentgxuicontrol ;
      private bool Gxui_tabpanel1_Border ;
      private bool Gxui_tabpanel1_Cancelevent ;
      private bool Gxui_tabpanel1_Enabled ;
      private bool Gxui_tabpanel1_Handleuniqueid ;
      private bool Gxui_tabpanel1_Visible ;
      private bool Parhtmllogin_Enabled ;
      private bool Parhtmllogin_Isabstractlayoutcontrol ;
      private bool Parhtmllogin_Toolbarcancollapse ;
      private bool Parhtmllogin_Toolbarexpanded ;
      private bool Parhtmllogin_Usercontroliscolumn ;
      private bool Parhtmllogin_Visible ;
      /// <summary>
      /// INITTRN resets entryPointCalled to false before the URL entry values are considered, so a
      /// normal non-Ajax load reads them from the request.
      /// </summary>
      private bool entryPointCalled ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Null markers declared beside most attributes with the same number and name.
      /// fix_multi_value_controls sets the four it touches to false after assigning.
      /// </summary>
      private bool n111ParSistemaID ;
      private bool n144ParRutaPDFLectura ;
      private bool n145ParRutaPDFGraba ;
      private bool n146ParRutaPDFURL ;
      private bool n147ParSignatureSuscriber ;
      private bool n148ParSignatureUserName ;
      private bool n149ParSignaturePassword ;
      private bool n172ParRutaLectura ;
      private bool n173ParFTPServer ;
      private bool n174ParFTPUser ;
      private bool n175ParFTPPasswd ;
      private bool n176ParEmpCod ;
      private bool n178ParFTPPdfServer ;
      private bool n179ParFTPPdfUser ;
      private bool n180ParFTPPdfPasswd ;
      private bool n181ParRutaSAPGraba ;
      private bool n182ParRutaSMSG ;
      private bool n183ParRutaCAF ;
      private bool n184ParRutaLocalSAP ;
      private bool n185ParDescripcion ;
      private bool n186ParMantencion ;
      private bool n187ParNombreArchivo ;
      private bool n189ParExtensionArchivo ;
      private bool n190ParMetodo ;
      private bool n365ParHTMLLogin ;
      private bool n366ParImagenMenu ;
      private bool n367ParImagenExt ;
      private bool n368ParImageName ;
      private bool n369ParImgExt ;
      private bool n371ParImgLogin ;
      private bool n372ParImName ;
      private bool n373ParRutaExcel ;
      private bool n374ParRutaLinkExcel ;
      private bool n3ParRutaProceso ;
      private bool n587ParFTPRuta ;
      private bool n588ParFTPRutaDestino ;
      private bool n589ParFTPRutaOrigen ;
      private bool n590ParRUTsmsg ;
      private bool n595ParWsSigna ;
      private bool n617ParVigFolios ;
      private bool n798ParSignatureBase ;
      private bool n799ParSignaturePort ;
      private bool n800ParSignatureRuta ;
      private bool n801ParSignatureSeguridad ;
      private bool n802ParSignatureServer ;
      private bool n803ParSignatureWSClave ;
      private bool n804ParSignatureWSUser ;
      private bool n805ParSignatureSegundos ;
      private bool n9ParRUTBoletas ;
      /// <summary>
      /// toggleJsOutput is read from isJsOutputEnabled at the start of INITTRN and again after the
      /// cookie work. wbErr is cleared during the shared setup.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Form receives the description and generator meta items in INITTRN.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// One container and one row object per grid, kept separate so each grid builds its own rows.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebGrid Griderpparametros_archivosContainer ;
      private GXWebRow Grid1Row ;
      private GXWebRow Griderpparametros_archivosRow ;
      /// <summary>
      /// The combo and checkbox controls built in createObjects and read by
      /// fix_multi_value_controls.
      /// </summary>
      private GXCombobox cmbParMetodo ;
      private GXCombobox cmbParWsSigna ;
      private GXCombobox dynParSistemaID ;
      private GXCheckbox chkParMantencion ;
      private GXCheckbox chkParSignatureSeguridad ;
      /// <summary>
      /// Two property collections declared for hidden form values.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      /// <summary>
      /// File and collection fields for blob handling and dynamic combo codes and descriptions.
      /// </summary>
      private GxFile gxblobfileaux ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// The four data stores fetched by name in both constructors; pr_default is declared beside
      /// them as the data store provider.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays typed to match the attribute they are named after, grouped by the T000A prefix and
      /// number. Arrays that share a number are declared as one set of columns.
      /// </summary>
      private short[] T000A11_A2ParCodigo ;
      private short[] T000A12_A2ParCodigo ;
      private short[] T000A17_A2ParCodigo ;
      private short[] T000A24_A370ParImgId ;
      private short[] T000A30_A188ParLinea ;
      private short[] T000A3_A188ParLinea ;
      private short[] T000A5_A370ParImgId ;
      private short[] T000A6_A176ParEmpCod ;
      private short[] T000A6_A595ParWsSigna ;
      private short[] T000A6_A617ParVigFolios ;
      private short[] T000A6_A801ParSignatureSeguridad ;
      private short[] T000A6_A805ParSignatureSegundos ;
      private short[] T000A7_A176ParEmpCod ;
      private short[] T000A7_A2ParCodigo ;
      private short[] T000A7_A595ParWsSigna ;
      private short[] T000A7_A617ParVigFolios ;
      private short[] T000A7_A801ParSignatureSeguridad ;
      private short[] T000A7_A805ParSignatureSegundos ;
      private short[] T000A9_A176ParEmpCod ;
      private short[] T000A9_A595ParWsSigna ;
      private short[] T000A9_A617ParVigFolios ;
      private short[] T000A9_A801ParSignatureSeguridad ;
      private short[] T000A9_A805ParSignatureSegundos ;
      private short[] T000A9_A2ParCodigo ;
      /// <summary>
      /// Int and long arrays for the port and RUT attributes, in the same T000A6, T000A7 and T000A9
      /// groups as the short arrays above.
      /// </summary>
      private int[] T000A6_A799ParSignaturePort ;
      private int[] T000A7_A799ParSignaturePort ;
      private int[] T000A9_A799ParSignaturePort ;
      private long[] T000A6_A9ParRUTBoletas ;
      private long[] T000A7_A9ParRUTBoletas ;
      private long[] T000A9_A9ParRUTBoletas ;
      /// <summary>
      /// String arrays grouped the same way. The T000A31 pair is the only group naming SistemaID
      /// and SistemaDescripcion, the code and text pair matching the ParSistemaID combo.
      /// </summary>
      private string[] T000A11_A1tbCountry ;
      private string[] T000A12_A1tbCountry ;
      private string[] T000A18_A369ParImgExt ;
      private string[] T000A18_A371ParImgLogin ;
      private string[] T000A18_A372ParImName ;
      private string[] T000A25_A187ParNombreArchivo ;
      private string[] T000A25_A189ParExtensionArchivo ;
      private string[] T000A25_A190ParMetodo ;
      private string[] T000A2_A187ParNombreArchivo ;
      private string[] T000A2_A189ParExtensionArchivo ;
      private string[] T000A2_A190ParMetodo ;
      private string[] T000A31_A110SistemaID ;
      private string[] T000A31_A112SistemaDescripcion ;
      private string[] T000A3_A187ParNombreArchivo ;
      private string[] T000A3_A189ParExtensionArchivo ;
      private string[] T000A3_A190ParMetodo ;
      private string[] T000A3_A1tbCountry ;
      private string[] T000A5_A1tbCountry ;
      private string[] T000A5_A369ParImgExt ;
      private string[] T000A5_A371ParImgLogin ;
      private string[] T000A5_A372ParImName ;
      private string[] T000A6_A111ParSistemaID ;
      private string[] T000A6_A144ParRutaPDFLectura ;
      private string[] T000A6_A145ParRutaPDFGraba ;
      private string[] T000A6_A146ParRutaPDFURL ;
      private string[] T000A6_A147ParSignatureSuscriber ;
      private string[] T000A6_A148ParSignatureUserName ;
      private string[] T000A6_A149ParSignaturePassword ;
      private string[] T000A6_A172ParRutaLectura ;
      private string[] T000A6_A173ParFTPServer ;
      private string[] T000A6_A174ParFTPUser ;
      private string[] T000A6_A175ParFTPPasswd ;
      private string[] T000A6_A178ParFTPPdfServer ;
      private string[] T000A6_A179ParFTPPdfUser ;
      private string[] T000A6_A180ParFTPPdfPasswd ;
      private string[] T000A6_A181ParRutaSAPGraba ;
      private string[] T000A6_A182ParRutaSMSG ;
      private string[] T000A6_A183ParRutaCAF ;
      private string[] T000A6_A184ParRutaLocalSAP ;
      private string[] T000A6_A185ParDescripcion ;
      private string[] T000A6_A186ParMantencion ;
      private string[] T000A6_A316ParImpresora ;
      private string[] T000A6_A373ParRutaExcel ;
      private string[] T000A6_A374ParRutaLinkExcel ;
      private string[] T000A6_A3ParRutaProceso ;
      private string[] T000A6_A587ParFTPRuta ;
      private string[] T000A6_A588ParFTPRutaDestino ;
      private string[] T000A6_A589ParFTPRutaOrigen ;
      private string[] T000A6_A590ParRUTsmsg ;
      private string[] T000A6_A798ParSignatureBase ;
      private string[] T000A6_A800ParSignatureRuta ;
      private string[] T000A6_A802ParSignatureServer ;
      private string[] T000A6_A803ParSignatureWSClave ;
      private string[] T000A6_A804ParSignatureWSUser ;
      private string[] T000A7_A111ParSistemaID ;
      private string[] T000A7_A144ParRutaPDFLectura ;
      private string[] T000A7_A145ParRutaPDFGraba ;
      private string[] T000A7_A146ParRutaPDFURL ;
      private string[] T000A7_A147ParSignatureSuscriber ;
      private string[] T000A7_A148ParSignatureUserName ;
      private string[] T000A7_A149ParSignaturePassword ;
      private string[] T000A7_A172ParRutaLectura ;
      private string[] T000A7_A173ParFTPServer ;
      private string[] T000A7_A174ParFTPUser ;
      private string[] T000A7_A175ParFTPPasswd ;
      private string[] T000A7_A178ParFTPPdfServer ;
      private string[] T000A7_A179ParFTPPdfUser ;
      private string[] T000A7_A180ParFTPPdfPasswd ;
      private string[] T000A7_A181ParRutaSAPGraba ;
      private string[] T000A7_A182ParRutaSMSG ;
      private string[] T000A7_A183ParRutaCAF ;
      private string[] T000A7_A184ParRutaLocalSAP ;
      private string[] T000A7_A185ParDescripcion ;
      private string[] T000A7_A186ParMantencion ;
      private string[] T000A7_A1tbCountry ;
      private string[] T000A7_A316ParImpresora ;
      private string[] T000A7_A365ParHTMLLogin ;
      private string[] T000A7_A366ParImagenMenu ;
      private string[] T000A7_A367ParImagenExt ;
      private string[] T000A7_A368ParImageName ;
      private string[] T000A7_A373ParRutaExcel ;
      private string[] T000A7_A374ParRutaLinkExcel ;
      private string[] T000A7_A3ParRutaProceso ;
      private string[] T000A7_A587ParFTPRuta ;
      private string[] T000A7_A588ParFTPRutaDestino ;
      private string[] T000A7_A589ParFTPRutaOrigen ;
      private string[] T000A7_A590ParRUTsmsg ;
      private string[] T000A7_A798ParSignatureBase ;
      private string[] T000A7_A800ParSignatureRuta ;
      private string[] T000A7_A802ParSignatureServer ;
      private string[] T000A7_A803ParSignatureWSClave ;
      private string[] T000A7_A804ParSignatureWSUser ;
      private string[] T000A9_A111ParSistemaID ;
      private string[] T000A9_A144ParRutaPDFLectura ;
      private string[] T000A9_A145ParRutaPDFGraba ;
      private string[] T000A9_A146ParRutaPDFURL ;
      private string[] T000A9_A147ParSignatureSuscriber ;
      private string[] T000A9_A148ParSignatureUserName ;
      private string[] T000A9_A149ParSignaturePassword ;
      private string[] T000A9_A172ParRutaLectura ;
      private string[] T000A9_A173ParFTPServer ;
      private string[] T000A9_A174ParFTPUser ;
      private string[] T000A9_A175ParFTPPasswd ;
      private string[] T000A9_A178ParFTPPdfServer ;
      private string[] T000A9_A179ParFTPPdfUser ;
      private string[] T000A9_A180ParFTPPdfPasswd ;
      private string[] T000A9_A181ParRutaSAPGraba ;
      private string[] T000A9_A182ParRutaSMSG ;
      private string[] T000A9_A183ParRutaCAF ;
      private string[] T000A9_A184ParRutaLocalSAP ;
      private string[] T000A9_A185ParDescripcion ;
      private string[] T000A9_A186ParMantencion ;
      private string[] T000A9_A316ParImpresora ;
      private string[] T000A9_A365ParHTMLLogin ;
      private string[] T000A9_A366ParImagenMenu ;
      private string[] T000A9_A367ParImagenExt ;
      private string[] T000A9_A368ParImageName ;
      private string[] T000A9_A373ParRutaExcel ;
      private string[] T000A9_A374ParRutaLinkExcel ;
      private string[] T000A9_A3ParRutaProceso ;
      private string[] T000A9_A587ParFTPRuta ;
      private string[] T000A9_A588ParFTPRutaDestino ;
      private string[] T000A9_A589ParFTPRutaOrigen ;
      private string[] T000A9_A590ParRUTsmsg ;
      private string[] T000A9_A798ParSignatureBase ;
      private string[] T000A9_A800ParSignatureRuta ;
      private string[] T000A9_A802ParSignatureServer ;
      private string[] T000A9_A803ParSignatureWSClave ;
      private string[] T000A9_A804ParSignatureWSUser ;
      private string[] T000A9_A1tbCountry ;
      /// <summary>
      /// Bool arrays paired with value arrays of the same group and attribute number, in the same
      /// way the n-prefixed fields pair with the attribute fields.
      /// </summary>
      private bool[] T000A18_n369ParImgExt ;
      private bool[] T000A18_n371ParImgLogin ;
      private bool[] T000A18_n372ParImName ;
      private bool[] T000A25_n187ParNombreArchivo ;
      private bool[] T000A25_n189ParExtensionArchivo ;
      private bool[] T000A25_n190ParMetodo ;
      private bool[] T000A3_n187ParNombreArchivo ;
      private bool[] T000A3_n189ParExtensionArchivo ;
      private bool[] T000A3_n190ParMetodo ;
      private bool[] T000A5_n369ParImgExt ;
      private bool[] T000A5_n371ParImgLogin ;
      private bool[] T000A5_n372ParImName ;
      private bool[] T000A7_n111ParSistemaID ;
      private bool[] T000A7_n144ParRutaPDFLectura ;
      private bool[] T000A7_n145ParRutaPDFGraba ;
      private bool[] T000A7_n146ParRutaPDFURL ;
      private bool[] T000A7_n147ParSignatureSuscriber ;
      private bool[] T000A7_n148ParSignatureUserName ;
      private bool[] T000A7_n149ParSignaturePassword ;
      private bool[] T000A7_n172ParRutaLectura ;
      private bool[] T000A7_n173ParFTPServer ;
      private bool[] T000A7_n174ParFTPUser ;
      private bool[] T000A7_n175ParFTPPasswd ;
      private bool[] T000A7_n176ParEmpCod ;
      private bool[] T000A7_n178ParFTPPdfServer ;
      private bool[] T000A7_n179ParFTPPdfUser ;
      private bool[] T000A7_n180ParFTPPdfPasswd ;
      private bool[] T000A7_n181ParRutaSAPGraba ;
      private bool[] T000A7_n182ParRutaSMSG ;
      private bool[] T000A7_n183ParRutaCAF ;
      private bool[] T000A7_n184ParRutaLocalSAP ;
      private bool[] T000A7_n185ParDescripcion ;
      private bool[] T000A7_n186ParMantencion ;
      private bool[] T000A7_n365ParHTMLLogin ;
      private bool[] T000A7_n366ParImagenMenu ;
      private bool[] T000A7_n367ParImagenExt ;
      private bool[] T000A7_n368ParImageName ;
      private bool[] T000A7_n373ParRutaExcel ;
      private bool[] T000A7_n374ParRutaLinkExcel ;
      private bool[] T000A7_n3ParRutaProceso ;
      private bool[] T000A7_n587ParFTPRuta ;
      private bool[] T000A7_n588ParFTPRutaDestino ;
      private bool[] T000A7_n589ParFTPRutaOrigen ;
      private bool[] T000A7_n590ParRUTsmsg ;
      private bool[] T000A7_n595ParWsSigna ;
      private bool[] T000A7_n617ParVigFolios ;
      private bool[] T000A7_n798ParSignatureBase ;
      private bool[] T000A7_n799ParSignaturePort ;
      private bool[] T000A7_n800ParSignatureRuta ;
      private bool[] T000A7_n801ParSignatureSeguridad ;
      private bool[] T000A7_n802ParSignatureServer ;
      private bool[] T000A7_n803ParSignatureWSClave ;
      private bool[] T000A7_n804ParSignatureWSUser ;
      private bool[] T000A7_n805ParSignatureSegundos ;
      private bool[] T000A7_n9ParRUTBoletas ;
      private bool[] T000A9_n111ParSistemaID ;
      private bool[] T000A9_n144ParRutaPDFLectura ;
      private bool[] T000A9_n145ParRutaPDFGraba ;
      private bool[] T000A9_n146ParRutaPDFURL ;
      private bool[] T000A9_n147ParSignatureSuscriber ;
      private bool[] T000A9_n148ParSignatureUserName ;
      private bool[] T000A9_n149ParSignaturePassword ;
      private bool[] T000A9_n172ParRutaLectura ;
      private bool[] T000A9_n173ParFTPServer ;
      private bool[] T000A9_n174ParFTPUser ;
      private bool[] T000A9_n175ParFTPPasswd ;
      private bool[] T000A9_n176ParEmpCod ;
      private bool[] T000A9_n178ParFTPPdfServer ;
      private bool[] T000A9_n179ParFTPPdfUser ;
      private bool[] T000A9_n180ParFTPPdfPasswd ;
      private bool[] T000A9_n181ParRutaSAPGraba ;
      private bool[] T000A9_n182ParRutaSMSG ;
      private bool[] T000A9_n183ParRutaCAF ;
      private bool[] T000A9_n184ParRutaLocalSAP ;
      private bool[] T000A9_n185ParDescripcion ;
      private bool[] T000A9_n186ParMantencion ;
      private bool[] T000A9_n365ParHTMLLogin ;
      private bool[] T000A9_n366ParImagenMenu ;
      private bool[] T000A9_n367ParImagenExt ;
      private bool[] T000A9_n368ParImageName ;
      private bool[] T000A9_n373ParRutaExcel ;
      private bool[] T000A9_n374ParRutaLinkExcel ;
      private bool[] T000A9_n3ParRutaProceso ;
      private bool[] T000A9_n587ParFTPRuta ;
      private bool[] T000A9_n588ParFTPRutaDestino ;
      private bool[] T000A9_n589ParFTPRutaOrigen ;
      private bool[] T000A9_n590ParRUTsmsg ;
      private bool[] T000A9_n595ParWsSigna ;
      private bool[] T000A9_n617ParVigFolios ;
      private bool[] T000A9_n798ParSignatureBase ;
      private bool[] T000A9_n799ParSignaturePort ;
      private bool[] T000A9_n800ParSignatureRuta ;
      private bool[] T000A9_n801ParSignatureSeguridad ;
      private bool[] T000A9_n802ParSignatureServer ;
      private bool[] T000A9_n803ParSignatureWSClave ;
      private bool[] T000A9_n804ParSignatureWSUser ;
      private bool[] T000A9_n805ParSignatureSegundos ;
      private bool[] T000A9_n9ParRUTBoletas ;
   }

}
