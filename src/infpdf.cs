/*
 * Renders a page that embeds a PDF. initialize creates the form and gets the web session, and the
 * Start event reads the address from that session. The render methods then write an object element
 * that points at the address, with a plain link inside it. webExecute calls initialize only while
 * the initialized flag is 0, so that setup must come before the Start event can read the session.
 * An empty or blank address leaves only an empty body div.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The PDF viewer that the document lists open in a window (infpdf.aspx): it shows the PDF whose
   /// address the list left in the session entry "URL", with a link to it; nothing when there is none.
   /// </summary>
   public class infpdf : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is requested directly. It owns a fresh context, so IsMain is true and
      /// cleanup closes that context's connections.
      /// </summary>
      public infpdf( )
      {
         context = new GxContext(  );
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used when another object hosts the page with its own context. IsMain false makes cleanup
      /// leave the caller's connections open.
      /// </summary>
      public infpdf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            initialize();
         }
         initialize_properties( ) ;
         // The master page gets a new context that shares this one's handle, data stores and HTTP
         // context, and setDataArea gives it this page as its data area.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         /* Execute user event: Start */
         E110P2 ();
         return 0 ;
      }

      /// <summary>
      /// Start: the PDF's address from the session.
      /// </summary>
      protected void E110P2( )
      {
         AV5URL = AV6WebSession.Get("URL");
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\"" + formatLink("infpdf.aspx") +"\">") ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body Form-fx");
         context.WriteHtmlText( ">") ;
         // RTrim makes an address of only blanks count as empty, so no object element is written
         // for it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5URL)) )
         {
            // The address is HTML-attribute encoded before it goes into both data and href, so
            // quotes or angle brackets in the session value stay inside the attribute. A height of
            // 90vh fills most of the window.
            context.WriteHtmlText( "<object id=\""+objPdf_Internalname+"\" data=\""+System.Web.HttpUtility.HtmlAttributeEncode( StringUtil.RTrim( AV5URL))+"\" type=\"application/pdf\" style=\"width:100%;height:90vh\">") ;
            // The link is the object's fallback content, for browsers that can't show the PDF
            // inline.
            context.WriteHtmlText( "<a href=\""+System.Web.HttpUtility.HtmlAttributeEncode( StringUtil.RTrim( AV5URL))+"\">PDF</a>") ;
            context.WriteHtmlText( "</object>") ;
         }
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("infpdf.aspx") ;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         // The object element's id is set here on each request, before RenderHtmlContent writes
         // it.
         objPdf_Internalname = "PDF";
         Form.Internalname = "FORM";
         Form.Caption = "Documento PDF";
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      public override void initialize( )
      {
         initialized = 1;
         // The address stays empty until the Start event fills it from the session.
         AV5URL = "";
         Form = new GXWebForm();
         AV6WebSession = context.GetSession();
      }

      private short initialized ;
      private string AV5URL ;
      private string objPdf_Internalname ;
      private GXWebForm Form ;
      private IGxSession AV6WebSession ;
   }

}
