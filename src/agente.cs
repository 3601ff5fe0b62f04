/*
 * Handles a web request for the agente data area and routes it by its first request parameter.
 * INITENV and INITTRN run first and choose one of several paths: a dynamic ajax call, a load keyed
 * by GiroCodigo, an ajax or full-ajax event, a new grid row, or a plain page load that reads the
 * country, agent code and mode. webExecute then hands rendering to a master page and, for ajax
 * requests, writes either the JSON response or a redirect. All methods share instance state:
 * GxWebError stops later steps once it is set, and A1tbCountry, AV7CODIGOAGENTE and Gx_mode carry
 * the inputs and outputs of execute.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
    {
    public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
       /// <summary>
       /// Runs before INITTRN on every webExecute call and only checks GxWebError; when the flag is
       /// already set it returns at once.
       /// </summary>
       protected void INITENV( )
       {
          if ( GxWebError != 0 )
          {
             return  ;
          }
       }

       /// <summary>
       /// Reads the first request parameter and picks the request path from it. Ajax paths that
       /// fail validation set GxWebError to 1 and return before any cookie, control or form setup.
       /// The dyncall, GiroCodigo-load and new-row paths also return early, so only event requests
       /// and plain page loads reach the shared setup below.
       /// </summary>
       protected void INITTRN( )
       {
          initialize_properties( ) ;
          entryPointCalled = false;
          // The first parameter is read under the name tbCountry. The raw value is kept in the
          // backup because DecryptAjaxCall may replace it, and the plain-request branch needs the
          // original back.
          gxfirstwebparm = GetFirstPar( "tbCountry");
          gxfirstwebparm_bkp = gxfirstwebparm;
          gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
          toggleJsOutput = isJsOutputEnabled( );
          // StrCmp returns 0 on an exact match, so each branch fires only when the decrypted first
          // parameter equals its marker string exactly.
          if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
          {
             setAjaxCallMode();
             if ( ! IsValidAjaxCall( true) )
             {
                GxWebError = 1;
                return  ;
             }
             // Hands the next request parameter to dyncall and skips the rest of the setup.
             dyncall( GetNextPar( )) ;
             return  ;
          }
          else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
          {
             // Parses GiroCodigo as a number and narrows it to short; a parameter of "12" gives
             // A482GiroCodigo = 12. Clearing n482GiroCodigo marks the value as present before it
             // is echoed back to the client.
             A482GiroCodigo = (short)(NumberUtil.Val( GetPar( "GiroCodigo"), "."));
             n482GiroCodigo = false;
             // LTrimStr formats the value with 4 integer digits and no decimals, so 12 is sent as
             // "12" with no padding.
             AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrimStr( (decimal)(A482GiroCodigo), 4, 0));
             // Ajax call mode is switched on before validation here, the same order the dyncall
             // branch uses.
             setAjaxCallMode();
             if ( ! IsValidAjaxCall( true) )
             {
                GxWebError = 1;
                return  ;
             }
             // The value is validated and then passed to gxLoad_6. The method returns right after,
             // so no page setup runs for this request.
             gxLoad_6( A482GiroCodigo) ;
             return  ;
          }
          else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
          {
             // Event mode is set before validation. After a valid call the first parameter is read
             // again, because the marker string has been used up and the real value is needed
             // later.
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
             // Unlike the plain ajax event branch, this one does not call setAjaxEventMode before
             // it validates the call. It then re-reads the first parameter in the same way.
             if ( ! IsValidAjaxCall( true) )
             {
                GxWebError = 1;
                return  ;
             }
             gxfirstwebparm = GetFirstPar( "tbCountry");
          }
          else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridagente_local") == 0 )
          {
             // New grid rows are handled entirely by gxnrGridagente_local_newrow_invoke, which
             // does its own validation.
             gxnrGridagente_local_newrow_invoke( ) ;
             return  ;
          }
          else
          {
             // A plain request is validated with the flag set to false. On success the undecrypted
             // value is restored, so the first parameter is used exactly as the client sent it.
             if ( ! IsValidAjaxCall( false) )
             {
                GxWebError = 1;
                return  ;
             }
             gxfirstwebparm = gxfirstwebparm_bkp;
          }
          // Input parameters are read only on a direct page entry, meaning no entry point was
          // called and the request is neither in ajax call mode nor in full-ajax mode. In those
          // modes the values come from the ajax state.
          if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
          {
             // The first request parameter becomes the country key and is pushed to the client
             // through AssignAttri.
             A1tbCountry = gxfirstwebparm;
             AssignAttri("", false, "A1tbCountry", A1tbCountry);
             // When the first parameter is "viewer", the agent code and mode are not read and keep
             // their current values.
             if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
             {
                // Parses CODIGOAGENTE to int; "42" gives 42, echoed with up to 9 digits. Mode is
                // taken as the raw string.
                AV7CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
                AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 9, 0));
                Gx_mode = GetPar( "Mode");
                AssignAttri("", false, "Gx_mode", Gx_mode);
             }
          }
          // A GX_SESSION_ID cookie is created only when the current one is missing or blank after
          // right-trimming. Its value is the encryption key, encrypted with the server key. The
          // secure flag is taken from whether the HTTP context is secure.
          if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
          {
             gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
          }
          // GXKey is always decrypted from the cookie with the server key, whether the cookie was
          // just set or already present.
          GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
          toggleJsOutput = isJsOutputEnabled( );
          init_web_controls( ) ;
          // The generator and description meta items are added only to full-page responses, not to
          // SPA requests. The generator item also needs ExposeMetadata to be on.
          if ( ! context.isSpaRequest( ) )
          {
             if ( context.ExposeMetadata( ) )
             {
                Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
             }
             Form.Meta.addItem("description", "AGENTE", 0) ;
          }
          // Resets the redirect location, the user-return flag and the handled flag before any
          // event processing for this request.
          context.wjLoc = "";
          context.nUserReturn = 0;
          context.wbHandled = 0;
          // Initial focus goes to the agent code field only on non-ajax requests, so an ajax round
          // trip does not move the user's focus.
          if ( ! context.isAjaxRequest( ) )
          {
             GX_FocusControl = edtCODIGOAGENTE_Internalname;
             AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
          }
          wbErr = false;
          context.SetDefaultTheme("Bravarex");
          // Browsers without local storage get the current URL pushed onto the context's URL stack
          // instead.
          if ( ! context.IsLocalStorageSupported( ) )
          {
             context.PushCurrentUrl();
          }
       }

       /// <summary>
       /// Parameterless constructor for a top-level request. It builds its own context, loads every
       /// data store into it and looks up the four named stores. IsMain is set true here.
       /// </summary>
       public agente( )
       {
          context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
          DataStoreUtil.LoadDataStores( context);
          dsAppBravarex = context.GetDataStore("AppBravarex");
          dsLanrabex = context.GetDataStore("Lanrabex");
          dsUserCore = context.GetDataStore("UserCore");
          dsDefault = context.GetDataStore("Default");
          IsMain = true ;
          context.SetDefaultTheme("Bravarex");
       }

       /// <summary>
       /// Constructor used when called from other code with an existing context. It reuses that
       /// context's data stores and sets IsMain false. Unlike the parameterless constructor, it
       /// does not call LoadDataStores or set the theme.
       /// </summary>
       public agente( IGxContext context )
       {
          this.context = context;
          IsMain = false;
          dsAppBravarex = context.GetDataStore("AppBravarex");
          dsLanrabex = context.GetDataStore("Lanrabex");
          dsUserCore = context.GetDataStore("UserCore");
          dsDefault = context.GetDataStore("Default");
       }

       /// <summary>
       /// Entry point for callers: the three ref arguments seed the country, agent code and mode
       /// fields. After the page runs, their possibly changed values are copied back. These
       /// parameters shadow the private fields of the same names.
       /// </summary>
       public void execute( ref string aP0_tbcountry ,
                            ref int aP1_CODIGOAGENTE ,
                            ref string aP2_Gx_mode )
       {
          this.A1tbCountry = aP0_tbcountry;
          this.AV7CODIGOAGENTE = aP1_CODIGOAGENTE;
          this.Gx_mode = aP2_Gx_mode;
          executePrivate();
          aP0_tbcountry=this.A1tbCountry;
          aP1_CODIGOAGENTE=this.AV7CODIGOAGENTE;
          aP2_Gx_mode=this.Gx_mode;
       }

       /// <summary>
       /// Clears isStatic before running the full webExecute pipeline.
       /// </summary>
       void executePrivate( )
       {
          isStatic = false;
          webExecute();
       }

       /// <summary>
       /// Runs one request from start to end. Objects are created and initialized only while
       /// initialized is 0. INITENV and INITTRN then run, and the master page renders only when no
       /// error was set and the request is not in ajax call mode.
       /// </summary>
       public override void webExecute( )
       {
          if ( initialized == 0 )
          {
             createObjects();
             initialize();
          }
          INITENV();
          INITTRN();
          if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
          {
             // The master page is loaded by name through ClassLoader. It gets a new GxContext
             // built from this context's handle, data stores and HTTP context, and this object is
             // then registered as its data area.
             MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
             MasterPageObj.setDataArea(this,false);
             ValidateSpaRequest();
             MasterPageObj.webExecute();
             // For ajax requests the output is turned back on and either the JSON response is
             // appended or, when a redirect is pending, the headers are rendered and the redirect
             // and queued ajax commands are dispatched.
             if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
             {
                enableOutput();
                if ( ! context.isAjaxRequest( ) )
                {
                   context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
                }
                if ( ! context.WillRedirect( ) )
                {
                   AddString( context.getJSONResponse( ))
                   ;
                }
                else
                {
                   if ( context.isAjaxRequest( ) )
                   {
                      disableOutput();
                   }
                   RenderHtmlHeaders();
                   context.Redirect( context.wjLoc );
                   context.DispatchAjaxCommands();
                }
             }
          }
          // cleanup runs on every path through this method, including after a validation error or
          // an ajax call.
          cleanup();
       }

       /// <summary>
       /// Restores the grid state sent by the client: the row count, the numeric and string row
       /// index, and the mode. It validates the ajax call and then appends a new grid row; on
       /// failure it sets GxWebError to 1.
       /// </summary>
       protected void gxnrGridagente_local_newrow_invoke( )
       {
          this.nRC_GXsfl_103 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_103"), "."));
          this.nGXsfl_103_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_103_idx"), "."));
          this.sGXsfl_103_idx = GetPar( "sGXsfl_103_idx");
          this.Gx_mode = GetPar( "Mode");
          setAjaxCallMode();
          if ( ! IsValidAjaxCall( true) )
          {
             GxWebError = 1;
             return  ;
          }
          gxnrGridagente_local_newrow( ) ;
       }

       /// <summary>
       /// Both combo boxes must exist before initialize runs, which is why webExecute calls this
       /// first while initialized is 0.
       /// </summary>
       protected override void createObjects( )
       {
          cmbGDAgente = new GXCombobox();
          dynGiroCodigo = new GXCombobox();
       }

       /// <summary>
       /// Row index of grid 103, starting at 1. The paired string index holds the same number as
       /// four zero-padded digits, so 1 is "0001".
       /// </summary>
       private int nGXsfl_103_idx=1 ;
       private string sGXsfl_103_idx="0001" ;
       private string sGXsfl_103_fel_idx="0001" ;
       private bool bGXsfl_103_Refreshing=false ;
       private short Z480ForumAgente ;
       private short Z479DMRAgente ;
       private short Z481GDAgente ;
       private short Z482GiroCodigo ;
       private short nRcdDeleted_43 ;
       private short nRcdExists_43 ;
       private short nIsMod_43 ;
       /// <summary>
       /// Set to 1 when ajax validation fails. webExecute then skips the master page, and INITENV
       /// returns early on later calls.
       /// </summary>
       private short GxWebError ;
       private short A482GiroCodigo ;
       private short gxcookieaux ;
       private short IsConfirmed ;
       private short IsModified ;
       private short AnyError ;
       private short nKeyPressed ;
       /// <summary>
       /// While this is 0, webExecute creates the controls and calls initialize before each
       /// request.
       /// </summary>
       private short initialized ;
       private short A481GDAgente ;
       private short nBlankRcdCount43 ;
       private short RcdFound43 ;
       private short nBlankRcdUsr43 ;
       private short A480ForumAgente ;
       private short A479DMRAgente ;
       private short RcdFound42 ;
       private short GX_JID ;
       private short nIsDirty_42 ;
       private short Gx_BScreen ;
       private short nIsDirty_43 ;
       private short subGridagente_local_Backcolorstyle ;
       private short subGridagente_local_Backstyle ;
       /// <summary>
       /// Short flag that sits alongside the ajax call-mode checks used in INITTRN and webExecute.
       /// </summary>
       private short gxajaxcallmode ;
       private short subGridagente_local_Allowselection ;
       private short subGridagente_local_Allowhovering ;
       private short subGridagente_local_Allowcollapsing ;
       private short subGridagente_local_Collapsed ;
       private int wcpOAV7CODIGOAGENTE ;
       private int Z478CODIGOAGENTE ;
       private int nRC_GXsfl_103 ;
       /// <summary>
       /// Agent code supplied by execute's argument or the CODIGOAGENTE parameter, and copied back
       /// to the caller after the page runs.
       /// </summary>
       private int AV7CODIGOAGENTE ;
       private int trnEnded ;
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
       private int edttbCountry_Enabled ;
       private int A478CODIGOAGENTE ;
       private int edtCODIGOAGENTE_Enabled ;
       private int edtRZAGENTE_Enabled ;
       private int edtRutAgenteRecep_Enabled ;
       private int edtAgenteTelefono_Enabled ;
       private int edtAgenteCiudad_Enabled ;
       private int edtAgenteComuna_Enabled ;
       private int edtAgenteDireccion_Enabled ;
       private int edtAgenteLocalId_Enabled ;
       private int edtAgenteDirDest_Enabled ;
       private int edtAgenteCmnaDest_Enabled ;
       private int edtAgenteCiudadDest_Enabled ;
       private int edtAgenteTelefonoDest_Enabled ;
       private int fRowAdded ;
       private int bttBtn_enter_Visible ;
       private int bttBtn_cancel_Visible ;
       private int bttBtn_delete_Visible ;
       private int subGridagente_local_Backcolor ;
       private int subGridagente_local_Allbackcolor ;
       private int defedtAgenteLocalId_Enabled ;
       private int idxLst ;
       private int subGridagente_local_Selectedindex ;
       private int subGridagente_local_Selectioncolor ;
       private int subGridagente_local_Hoveringcolor ;
       private int gxdynajaxindex ;
       private long Z484RUTAGENTE ;
       private long A484RUTAGENTE ;
       /// <summary>
       /// Long counter for the first record shown on the current grid page.
       /// </summary>
       private long GRIDAGENTE_LOCAL_nFirstRecordOnPage ;
       private string sPrefix ;
       private string wcpOA1tbCountry ;
       private string wcpOGx_mode ;
       private string Z1tbCountry ;
       private string Z486RZAGENTE ;
       private string Z485RutAgenteRecep ;
       private string Z476AgenteTelefono ;
       private string Z468AgenteCiudad ;
       private string Z471AgenteComuna ;
       private string Z473AgenteDireccion ;
       private string Z475AgenteLocalId ;
       private string Z472AgenteDirDest ;
       private string Z470AgenteCmnaDest ;
       private string Z469AgenteCiudadDest ;
       private string Z477AgenteTelefonoDest ;
       private string scmdbuf ;
       /// <summary>
       /// Holds the first request parameter after decryption and, for plain requests, after the raw
       /// value is restored. It is compared against the ajax marker strings.
       /// </summary>
       private string gxfirstwebparm ;
       private string gxfirstwebparm_bkp ;
       /// <summary>
       /// Country key taken from the first request parameter or from execute's first argument.
       /// </summary>
       private string A1tbCountry ;
       /// <summary>
       /// Mode string read from the Mode parameter, both on page entry and on new-row requests.
       /// </summary>
       private string Gx_mode ;
       /// <summary>
       /// Key decrypted from the GX_SESSION_ID cookie during INITTRN.
       /// </summary>
       private string GXKey ;
       private string PreviousTooltip ;
       private string PreviousCaption ;
       /// <summary>
       /// Name of the control that gets initial focus, set to the agent code field on non-ajax
       /// requests.
       /// </summary>
       private string GX_FocusControl ;
       private string edtCODIGOAGENTE_Internalname ;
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
       private string tblTable5_Internalname ;
       private string tblTable4_Internalname ;
       private string lblTextblockcodigoagente2_Internalname ;
       private string lblTextblockcodigoagente2_Jsonclick ;
       private string edttbCountry_Internalname ;
       private string edttbCountry_Jsonclick ;
       private string lblTextblockcodigoagente_Internalname ;
       private string lblTextblockcodigoagente_Jsonclick ;
       private string edtCODIGOAGENTE_Jsonclick ;
       private string lblTextblockrzagente_Internalname ;
       private string lblTextblockrzagente_Jsonclick ;
       private string edtRZAGENTE_Internalname ;
       private string A486RZAGENTE ;
       private string edtRZAGENTE_Jsonclick ;
       private string lblTextblockrutagenterecep_Internalname ;
       private string lblTextblockrutagenterecep_Jsonclick ;
       private string edtRutAgenteRecep_Internalname ;
       private string A485RutAgenteRecep ;
       private string edtRutAgenteRecep_Jsonclick ;
       private string lblTextblockgdagente_Internalname ;
       private string lblTextblockgdagente_Jsonclick ;
       private string cmbGDAgente_Internalname ;
       private string cmbGDAgente_Jsonclick ;
       private string lblTextblockagentetelefono_Internalname ;
       private string lblTextblockagentetelefono_Jsonclick ;
       private string edtAgenteTelefono_Internalname ;
       private string A476AgenteTelefono ;
       private string edtAgenteTelefono_Jsonclick ;
       private string lblTextblockagenteciudad_Internalname ;
       private string lblTextblockagenteciudad_Jsonclick ;
       private string edtAgenteCiudad_Internalname ;
       private string A468AgenteCiudad ;
       private string edtAgenteCiudad_Jsonclick ;
       private string lblTextblockagentecomuna_Internalname ;
       private string lblTextblockagentecomuna_Jsonclick ;
       private string edtAgenteComuna_Internalname ;
       private string A471AgenteComuna ;
       private string edtAgenteComuna_Jsonclick ;
       private string lblTextblockagentedireccion_Internalname ;
       private string lblTextblockagentedireccion_Jsonclick ;
       private string edtAgenteDireccion_Internalname ;
       private string A473AgenteDireccion ;
       private string edtAgenteDireccion_Jsonclick ;
       private string lblTextblockgirocodigo_Internalname ;
       private string lblTextblockgirocodigo_Jsonclick ;
       private string dynGiroCodigo_Internalname ;
       private string dynGiroCodigo_Jsonclick ;
       private string tblTable3_Internalname ;
       private string lblTitlelocal_Internalname ;
       private string lblTitlelocal_Jsonclick ;
       private string sMode43 ;
       private string edtAgenteLocalId_Internalname ;
       private string subGridagente_local_Internalname ;
       private string bttBtn_enter_Internalname ;
       private string bttBtn_enter_Jsonclick ;
       private string bttBtn_cancel_Internalname ;
       private string bttBtn_cancel_Jsonclick ;
       private string bttBtn_delete_Internalname ;
       private string bttBtn_delete_Jsonclick ;
       private string hsh ;
       private string hsh2 ;
       private string sMode42 ;
       private string sEvt ;
       private string EvtGridId ;
       private string EvtRowId ;
       private string sEvtType ;
       private string endTrnMsgTxt ;
       private string endTrnMsgCod ;
       private string GXCCtl ;
       private string A475AgenteLocalId ;
       private string edtAgenteDirDest_Internalname ;
       private string A472AgenteDirDest ;
       private string edtAgenteCmnaDest_Internalname ;
       private string A470AgenteCmnaDest ;
       private string edtAgenteCiudadDest_Internalname ;
       private string A469AgenteCiudadDest ;
       private string edtAgenteTelefonoDest_Internalname ;
       private string A477AgenteTelefonoDest ;
       private string Gx_msg ;
       private string subGridagente_local_Class ;
       private string subGridagente_local_Linesclass ;
       private string ROClassString ;
       private string edtAgenteLocalId_Jsonclick ;
       private string edtAgenteDirDest_Jsonclick ;
       private string edtAgenteCmnaDest_Jsonclick ;
       private string edtAgenteCiudadDest_Jsonclick ;
       private string edtAgenteTelefonoDest_Jsonclick ;
       private string sDynURL ;
       private string FormProcess ;
       private string bodyStyle ;
       private string subGridagente_local_Header ;
       private string gxwrpcisep ;
       /// <summary>
       /// Set false at the start of INITTRN. While it stays false, a non-ajax request reads its
       /// inputs from the query.
       /// </summary>
       private bool entryPointCalled ;
       /// <summary>
       /// Set by INITTRN from isJsOutputEnabled, both before the routing branches and again after
       /// the cookie step.
       /// </summary>
       private bool toggleJsOutput ;
       /// <summary>
       /// False means A482GiroCodigo holds a real value. The GiroCodigo load branch clears it after
       /// parsing the parameter.
       /// </summary>
       private bool n482GiroCodigo ;
       private bool wbErr ;
       private bool n481GDAgente ;
       private bool n486RZAGENTE ;
       private bool n484RUTAGENTE ;
       private bool n480ForumAgente ;
       private bool n485RutAgenteRecep ;
       private bool n479DMRAgente ;
       private bool n476AgenteTelefono ;
       private bool n468AgenteCiudad ;
       private bool n471AgenteComuna ;
       private bool n473AgenteDireccion ;
       private bool n478CODIGOAGENTE ;
       private bool returnInSub ;
       private bool Gx_longc ;
       private bool n475AgenteLocalId ;
       private bool n472AgenteDirDest ;
       private bool n470AgenteCmnaDest ;
       private bool n469AgenteCiudadDest ;
       private bool n477AgenteTelefonoDest ;
       private bool gxdyncontrolsrefreshing ;
       /// <summary>
       /// Each data store is looked up by name from the context in both constructors.
       /// </summary>
       private IGxDataStore dsAppBravarex ;
       private IGxDataStore dsLanrabex ;
       private IGxDataStore dsUserCore ;
       private IGxDataStore dsDefault ;
       /// <summary>
       /// Private fields with the same names as execute's ref parameters; inside execute the
       /// parameters shadow them.
       /// </summary>
       private string aP0_tbcountry ;
       private int aP1_CODIGOAGENTE ;
       private string aP2_Gx_mode ;
       private IDataStoreProvider pr_default ;
       private string[] T000U6_A1tbCountry ;
       private IDataStoreProvider pr_lanrabex ;
       private int[] T000U8_A478CODIGOAGENTE ;
       private bool[] T000U8_n478CODIGOAGENTE ;
       private string[] T000U8_A486RZAGENTE ;
       private bool[] T000U8_n486RZAGENTE ;
       private long[] T000U8_A484RUTAGENTE ;
       private bool[] T000U8_n484RUTAGENTE ;
       private short[] T000U8_A480ForumAgente ;
       private bool[] T000U8_n480ForumAgente ;
       private string[] T000U8_A485RutAgenteRecep ;
       private bool[] T000U8_n485RutAgenteRecep ;
       private short[] T000U8_A479DMRAgente ;
       private bool[] T000U8_n479DMRAgente ;
       private short[] T000U8_A481GDAgente ;
       private bool[] T000U8_n481GDAgente ;
       private string[] T000U8_A476AgenteTelefono ;
       private bool[] T000U8_n476AgenteTelefono ;
       private string[] T000U8_A468AgenteCiudad ;
       private bool[] T000U8_n468AgenteCiudad ;
       private string[] T000U8_A471AgenteComuna ;
       private bool[] T000U8_n471AgenteComuna ;
       private string[] T000U8_A473AgenteDireccion ;
       private bool[] T000U8_n473AgenteDireccion ;
       private string[] T000U8_A1tbCountry ;
       private short[] T000U8_A482GiroCodigo ;
       private bool[] T000U8_n482GiroCodigo ;
       private short[] T000U7_A482GiroCodigo ;
       private bool[] T000U7_n482GiroCodigo ;
       private short[] T000U9_A482GiroCodigo ;
       private bool[] T000U9_n482GiroCodigo ;
       private string[] T000U10_A1tbCountry ;
       private int[] T000U10_A478CODIGOAGENTE ;
       private bool[] T000U10_n478CODIGOAGENTE ;
       private int[] T000U5_A478CODIGOAGENTE ;
       private bool[] T000U5_n478CODIGOAGENTE ;
       private string[] T000U5_A486RZAGENTE ;
       private bool[] T000U5_n486RZAGENTE ;
       private long[] T000U5_A484RUTAGENTE ;
       private bool[] T000U5_n484RUTAGENTE ;
       private short[] T000U5_A480ForumAgente ;
       private bool[] T000U5_n480ForumAgente ;
       private string[] T000U5_A485RutAgenteRecep ;
       private bool[] T000U5_n485RutAgenteRecep ;
       private short[] T000U5_A479DMRAgente ;
       private bool[] T000U5_n479DMRAgente ;
       private short[] T000U5_A481GDAgente ;
       private bool[] T000U5_n481GDAgente ;
       private string[] T000U5_A476AgenteTelefono ;
       private bool[] T000U5_n476AgenteTelefono ;
       private string[] T000U5_A468AgenteCiudad ;
       private bool[] T000U5_n468AgenteCiudad ;
       private string[] T000U5_A471AgenteComuna ;
       private bool[] T000U5_n471AgenteComuna ;
       private string[] T000U5_A473AgenteDireccion ;
       private bool[] T000U5_n473AgenteDireccion ;
       private string[] T000U5_A1tbCountry ;
       private short[] T000U5_A482GiroCodigo ;
       private bool[] T000U5_n482GiroCodigo ;
       private string[] T000U11_A1tbCountry ;
       private int[] T000U11_A478CODIGOAGENTE ;
       private bool[] T000U11_n478CODIGOAGENTE ;
       private string[] T000U12_A1tbCountry ;
       private int[] T000U12_A478CODIGOAGENTE ;
       private bool[] T000U12_n478CODIGOAGENTE ;
       private int[] T000U4_A478CODIGOAGENTE ;
       private bool[] T000U4_n478CODIGOAGENTE ;
       private string[] T000U4_A486RZAGENTE ;
       private bool[] T000U4_n486RZAGENTE ;
       private long[] T000U4_A484RUTAGENTE ;
       private bool[] T000U4_n484RUTAGENTE ;
       private short[] T000U4_A480ForumAgente ;
       private bool[] T000U4_n480ForumAgente ;
       private string[] T000U4_A485RutAgenteRecep ;
       private bool[] T000U4_n485RutAgenteRecep ;
       private short[] T000U4_A479DMRAgente ;
       private bool[] T000U4_n479DMRAgente ;
       private short[] T000U4_A481GDAgente ;
       private bool[] T000U4_n481GDAgente ;
       private string[] T000U4_A476AgenteTelefono ;
       private bool[] T000U4_n476AgenteTelefono ;
       private string[] T000U4_A468AgenteCiudad ;
       private bool[] T000U4_n468AgenteCiudad ;
       private string[] T000U4_A471AgenteComuna ;
       private bool[] T000U4_n471AgenteComuna ;
       private string[] T000U4_A473AgenteDireccion ;
       private bool[] T000U4_n473AgenteDireccion ;
       private string[] T000U4_A1tbCountry ;
       private short[] T000U4_A482GiroCodigo ;
       private bool[] T000U4_n482GiroCodigo ;
       private string[] T000U16_A1tbCountry ;
       private short[] T000U16_A14TipoDTE ;
       private long[] T000U16_A499GrupoFolio ;
       private string[] T000U17_A1tbCountry ;
       private int[] T000U17_A478CODIGOAGENTE ;
       private bool[] T000U17_n478CODIGOAGENTE ;
       private string[] T000U18_A1tbCountry ;
       private int[] T000U18_A478CODIGOAGENTE ;
       private bool[] T000U18_n478CODIGOAGENTE ;
       private string[] T000U18_A475AgenteLocalId ;
       private bool[] T000U18_n475AgenteLocalId ;
       private string[] T000U18_A472AgenteDirDest ;
       private bool[] T000U18_n472AgenteDirDest ;
       private string[] T000U18_A470AgenteCmnaDest ;
       private bool[] T000U18_n470AgenteCmnaDest ;
       private string[] T000U18_A469AgenteCiudadDest ;
       private bool[] T000U18_n469AgenteCiudadDest ;
       private string[] T000U18_A477AgenteTelefonoDest ;
       private bool[] T000U18_n477AgenteTelefonoDest ;
       private string[] T000U19_A1tbCountry ;
       private int[] T000U19_A478CODIGOAGENTE ;
       private bool[] T000U19_n478CODIGOAGENTE ;
       private string[] T000U19_A475AgenteLocalId ;
       private bool[] T000U19_n475AgenteLocalId ;
       private string[] T000U3_A1tbCountry ;
       private int[] T000U3_A478CODIGOAGENTE ;
       private bool[] T000U3_n478CODIGOAGENTE ;
       private string[] T000U3_A475AgenteLocalId ;
       private bool[] T000U3_n475AgenteLocalId ;
       private string[] T000U3_A472AgenteDirDest ;
       private bool[] T000U3_n472AgenteDirDest ;
       private string[] T000U3_A470AgenteCmnaDest ;
       private bool[] T000U3_n470AgenteCmnaDest ;
       private string[] T000U3_A469AgenteCiudadDest ;
       private bool[] T000U3_n469AgenteCiudadDest ;
       private string[] T000U3_A477AgenteTelefonoDest ;
       private bool[] T000U3_n477AgenteTelefonoDest ;
       private string[] T000U2_A1tbCountry ;
       private int[] T000U2_A478CODIGOAGENTE ;
       private bool[] T000U2_n478CODIGOAGENTE ;
       private string[] T000U2_A475AgenteLocalId ;
       private bool[] T000U2_n475AgenteLocalId ;
       private string[] T000U2_A472AgenteDirDest ;
       private bool[] T000U2_n472AgenteDirDest ;
       private string[] T000U2_A470AgenteCmnaDest ;
       private bool[] T000U2_n470AgenteCmnaDest ;
       private string[] T000U2_A469AgenteCiudadDest ;
       private bool[] T000U2_n469AgenteCiudadDest ;
       private string[] T000U2_A477AgenteTelefonoDest ;
       private bool[] T000U2_n477AgenteTelefonoDest ;
       private string[] T000U23_A1tbCountry ;
       private short[] T000U23_A14TipoDTE ;
       private long[] T000U23_A499GrupoFolio ;
       private string[] T000U24_A1tbCountry ;
       private int[] T000U24_A478CODIGOAGENTE ;
       private bool[] T000U24_n478CODIGOAGENTE ;
       private string[] T000U24_A475AgenteLocalId ;
       private bool[] T000U24_n475AgenteLocalId ;
       private short[] T000U25_A482GiroCodigo ;
       private bool[] T000U25_n482GiroCodigo ;
       private string[] T000U25_A483GiroDescripcion ;
       private bool[] T000U25_n483GiroDescripcion ;
       private short[] T000U26_A482GiroCodigo ;
       private bool[] T000U26_n482GiroCodigo ;
       private string[] T000U26_A483GiroDescripcion ;
       private bool[] T000U26_n483GiroDescripcion ;
       private short[] T000U27_A482GiroCodigo ;
       private bool[] T000U27_n482GiroCodigo ;
       private IDataStoreProvider pr_appbravarex ;
       private GeneXus.WebControls.GXCombobox cmbGDAgente ;
       private GeneXus.WebControls.GXCombobox dynGiroCodigo ;
       private IDataStoreProvider pr_usercore ;
       /// <summary>
       /// Web form whose meta items receive the generator and description entries on full-page
       /// requests.
       /// </summary>
       private GXWebForm Form ;
       private GXProperties forbiddenHiddens ;
       private GXProperties forbiddenHiddens2 ;
       private GxStringCollection gxdynajaxctrlcodr ;
       private GxStringCollection gxdynajaxctrldescr ;
       private IGxSession AV8WebSession ;
       /// <summary>
       /// Container for grid 103; its row index fields are restored from the request by
       /// gxnrGridagente_local_newrow_invoke.
       /// </summary>
       private GXWebGrid Gridagente_localContainer ;
       private GXWebRow Gridagente_localRow ;
       private GXWebColumn Gridagente_localColumn ;
    }

}
