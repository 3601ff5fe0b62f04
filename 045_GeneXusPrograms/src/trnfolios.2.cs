using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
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
      /// This constructor is for a page that runs on its own. Data stores must be loaded before
      /// they can be looked up by name.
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
      /// This constructor is for an embedded page. It reuses the caller's context, so no stores are
      /// loaded and no theme is set here.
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
      /// The parameters are copied in, the page runs, and then they are copied back, so the caller
      /// sees any values the page changed.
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
         // Objects are built and initialized only once for each instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // The master page is drawn only for non-Ajax calls that have no error.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this request's handle, data stores
            // and HTTP context, so both pages work on the same request and connections.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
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
                  // Headers are written before the redirect, and queued Ajax commands are sent
                  // after it.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Cleanup runs on every path, including errors and Ajax calls.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            // The current value is formatted as up to three digits with no decimals, then swapped
            // for a value the list accepts. It only runs when the list has items, so an empty list
            // leaves the value as it is.
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
            // Sends the adjusted value back to the client.
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
         }
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Drawing is skipped when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Execute Draw method */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      private short GxWebError ;
      private short A5InvoiceSiglaSII ;
      private short AV10InvoiceSiglaSII ;
      private short initialized ;
      private int nGXsfl_95_idx=1 ;
      private long AV8FolioInicial ;
      private long AV7FolioFinal ;
      private string A1tbCountry ;
      private string A110SistemaID ;
      private string Gx_mode ;
      private string sGXsfl_95_idx="0001" ;
      private string sGXsfl_95_fel_idx="0001" ;
      private string AV12usuario ;
      private bool bGXsfl_95_Refreshing=false ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_SistemaID ;
      private short aP2_InvoiceSiglaSII ;
      private long aP3_FolioInicial ;
      private long aP4_FolioFinal ;
      private string aP5_Gx_mode ;
      private string aP6_usuario ;
      private GXCombobox dynInvoiceSiglaSII ;
      private GXCombobox cmbFolioNoEstado ;
   }

}
