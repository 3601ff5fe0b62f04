using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class norrerex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row index of the chassis grid; the new-row request takes it from the request, so a value
      /// set here only matters for a full render.
      /// </summary>
      private int nGXsfl_218_idx=1 ;
      private int nGXsfl_227_idx=1 ;
      /// <summary>
      /// Four-digit text form of the row index, e.g. row 1 is "0001", kept next to the numeric
      /// index for the row's control names.
      /// </summary>
      private string sGXsfl_218_idx="0001" ;
      private string sGXsfl_227_idx="0001" ;
      private string sGXsfl_218_fel_idx="0001" ;
      private string sGXsfl_227_fel_idx="0001" ;
      private bool bGXsfl_218_Refreshing=false ;
      private bool bGXsfl_227_Refreshing=false ;
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sends the request down one path, picked from the first URL parameter once it has been
      /// decrypted: a dynamic call, one of the lookup loads, an event, a new grid row, or a normal
      /// page open.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         // Keeps the raw first parameter, because on a normal page open it is the country and must
         // be used as it was sent, not in decrypted form.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // Each background branch checks the call before it does any work; if the check fails
            // it sets GxWebError and returns, and webExecute then skips rendering.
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
            // The lookup loads read their keys as named parameters, unlike a page open, where the
            // country comes from the first parameter.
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
            // NumberUtil.Val turns text that is not numeric into zero, so a missing agent code
            // reaches gxLoad_11 as zero, not as an error.
            A478CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
            // Clearing the null flag marks the agent code as given, even when its value came out
            // as zero.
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
            setAjaxEventMode( ) ;
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Event requests carry the country as the first parameter again, so it is read a
            // second time here for the page-open code below.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridnorrerex_chasis") == 0 )
         {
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
            // A plain page open is checked with a different flag than the background calls.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // Puts back the raw parameter that was decrypted above, so the country is taken as it
            // was sent.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Reads the route keys only on a direct page open; background calls have already set what
         // they need.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            A1tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            // With the "viewer" value only the country is set, and document type, group number and
            // mode are not read.
            if ( ! ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) ) )
            {
               A14TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
               AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
               // The group number is a long parsed from text; text that is not numeric gives zero.
               A499GrupoFolio = (long)(NumberUtil.Val( GetPar( "GrupoFolio"), "."));
               AssignAttri("", false, "A499GrupoFolio", StringUtil.LTrimStr( (decimal)(A499GrupoFolio), 10, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // Creates the session cookie when it is missing or blank, because the key on the next
         // line is decrypted from it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Reads the JS output setting again, since the earlier read came before any branch could
         // change the call mode.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Grupo GD", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = (short)(0);
         context.wbHandled = (short)(0);
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("Bravarex");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order counts: the three GetNextPar reads take positional parameters in the order tag,
      /// chassis OK, folio, and that order must match what the page sends.
      /// </summary>
      protected void gxnrGridnorrerex_chasis_newrow_invoke( )
      {
         nRC_GXsfl_218 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_218"), "."));
         nGXsfl_218_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_218_idx"), "."));
         sGXsfl_218_idx = GetPar( "sGXsfl_218_idx");
         // Enabled flags travel as numbers, so the new row is built with the same editable state
         // as the rows already on the page.
         edtTagCHASIS_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtGrupoChasisOk_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         edtNorreRexFolio_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
         Gx_mode = GetPar( "Mode");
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
      /// The six GetNextPar reads must stay in this order: event id, user, date, time, state,
      /// reason.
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
      /// Constructor for a top-level request: it builds its own context and loads the data stores
      /// before getting the four named ones.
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
      /// Constructor for calls made inside an existing context: the caller's data stores are reused
      /// and the page is not marked as main.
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
      /// All four parameters are passed by ref, so after the page runs the caller sees any change
      /// it made to country, type, group or mode.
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
         isStatic = false;
         webExecute();
      }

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
      /// Controls are created and initialized only once per instance; the environment and request
      /// setup run on every call.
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
         // The master page is built only for a non-background request that had no error;
         // background calls have already written their answer.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               // Inside a branch that already needs an ajax request, so this header line is not
               // reached here.
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Sends the JSON answer unless a redirect is pending; in that case it writes the
               // headers and the redirect instead.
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
         cleanup( ) ;
      }


      /// <summary>
      /// Runs after the controls are drawn. It makes each bound value one of its list's valid
      /// values, and skips lists that have no items.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // A number is turned into text for the check and then back into a number, e.g. type 33
            // becomes "33", which is checked and parsed back to 33.
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
         }
         if ( cmbGrupoTipoDespacho.ItemCount > 0 )
         {
            // These lists use one-digit codes (Str width 1), so they hold only single-digit
            // values.
            A828GrupoTipoDespacho = (short)(NumberUtil.Val( cmbGrupoTipoDespacho.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0))), "."));
            // Once a list has fixed the value it is no longer null.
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
            A487GrupoEstado = cmbGrupoEstado.getValidValue(A487GrupoEstado);
            n487GrupoEstado = false;
            AssignAttri("", false, "A487GrupoEstado", A487GrupoEstado);
         }
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Draw controls */
            DrawControls( ) ;
            // Runs after DrawControls so the lists have their items before values are checked
            // against them.
            fix_multi_value_controls( ) ;
         }
      }
   }

}
