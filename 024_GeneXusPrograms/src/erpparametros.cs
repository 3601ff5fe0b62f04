using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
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
      /// Parameters are passed by reference and written back after the page runs, so the caller
      /// sees any change to country, code or mode.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_ParCodigo ,
                           ref string aP2_Gx_mode )
      {
         this.A1tbCountry = aP0_tbCountry;
         this.AV7ParCodigo = aP1_ParCodigo;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_tbCountry=this.A1tbCountry;
         aP1_ParCodigo=this.AV7ParCodigo;
         aP2_Gx_mode=this.Gx_mode;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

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
         // Controls and state are created only once per instance. Each request still runs INITENV
         // and INITTRN.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // The page is not built for dyncall or list-loading calls, which already answered inside
         // INITTRN, nor after a failed request check.
         if ( ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               // Only reached for AJAX requests, so this check is always false and no header is
               // added.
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
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // The value is only corrected when the list has items. With an empty list the stored
         // system ID is kept unchanged.
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false;
            AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
         }
         // Any value but "S" (trailing blanks ignored) becomes "N", so the checkbox only ever
         // holds one of its two states. A null or empty value ends up as "N".
         A186ParMantencion = ((StringUtil.StrCmp(StringUtil.RTrim( A186ParMantencion), "S")==0) ? "S" : "N");
         n186ParMantencion = false;
         AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
         if ( cmbParWsSigna.ItemCount > 0 )
         {
            // The number is turned into its one-digit text, checked against the combo's items, and
            // parsed back to a short. With an empty combo this is skipped and the value is left as
            // it is.
            A595ParWsSigna = (short)(NumberUtil.Val( cmbParWsSigna.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0))), "."));
            n595ParWsSigna = false;
            AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
         }
         // The number is formatted as one digit with no decimals and compared with "1". Every
         // other value, including 0 and out-of-range numbers, becomes 0.
         A801ParSignatureSeguridad = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A801ParSignatureSeguridad), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         n801ParSignatureSeguridad = false;
         AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
      }

      protected void Draw( )
      {
         // An AJAX response must hold only the JSON result, so markup output is turned off before
         // drawing.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // Runs after the controls are drawn, so the values sent back are ones the lists and
            // checkboxes accept.
            fix_multi_value_controls( ) ;
         }
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // The first request parameter picks the kind of request. It is decrypted first, so the
         // names compared below are the decrypted forms. The encrypted original is kept for plain
         // page requests.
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
            // The system list depends on the country, so the country is read from this request
            // before the list is built.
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
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // New-row requests return straight away. Each check of the call happens inside its
               // invoke method, and none of the later page setup runs.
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
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For a plain page load the first parameter is not an encrypted command. The raw
               // value is restored, because it carries the country code.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a direct page load takes the country, code and mode from the URL. With "viewer"
            // as first parameter, code and mode keep their current values.
            if ( ( ! entryPointCalled ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               A1tbCountry = gxfirstwebparm;
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // The code is parsed as a number. Text that does not parse yields 0 here instead
                  // of an error.
                  AV7ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
                  AssignAttri("", false, "AV7ParCodigo", StringUtil.LTrimStr( (decimal)(AV7ParCodigo), 4, 0));
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
            }
            if ( toggleJsOutput )
            {
            }
            // A session cookie holding the encrypted key is created on first visit. The key read
            // from it on the next line is used to check and decrypt later requests.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "Parametros", 0) ;
            }
            // The redirect target and the handled flags are cleared on every page request, so
            // nothing left over from an earlier request can trigger a redirect.
            context.wjLoc = "" ;
            context.nUserReturn = (short)(0) ;
            context.wbHandled = (short)(0) ;
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtParCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("Bravarex");
            if ( ! ( context.IsLocalStorageSupported( ) ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      protected void gxnrGrid1_newrow_invoke( )
      {
         // The grid's row count, its current row index and the padded index text all come from the
         // client. The padded text has the same four-digit form as the "0001" default.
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
      /// Row index state for grid 246; the text forms are the number padded to four digits.
      /// </summary>
      private int nGXsfl_246_idx=1 ;
      private string sGXsfl_246_idx="0001" ;
      private string sGXsfl_246_fel_idx="0001" ;
      private bool bGXsfl_246_Refreshing=false ;
      private int nGXsfl_261_idx=1 ;
      private string sGXsfl_261_idx="0001" ;
      private string sGXsfl_261_fel_idx="0001" ;
      private bool bGXsfl_261_Refreshing=false ;
   }

}
