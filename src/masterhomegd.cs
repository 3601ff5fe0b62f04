using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page that the pages load: it runs its data area's start and events, then either
   /// sends the browser on (a page called, or the caller returned to) or writes the page around the
   /// data area: its headers and form, the messages and the data area's content.
   /// </summary>
   public class masterhomegd : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      public masterhomegd( )
      {
         context = new GxContext(  );
         IsMain = true ;
      }

      public masterhomegd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         initialize();
         /* The data area's start and, for a transaction, its posted event. */
         gxajaxcallmode = DataAreaObj.ExecuteStartEvent( ) ;
         if ( DataAreaObj.GetContext( ).wbHandled == 0 )
         {
            DataAreaObj.DispatchEvents( ) ;
         }
         DataAreaObj.DispatchAjaxEvent( ) ;
         if ( ( gxajaxcallmode == 0 ) && ! context.isAjaxRequest( ) && ( context.HttpContext.Response.StatusCode == 200 ) )
         {
            if ( DataAreaObj.GetContext( ).nUserReturn == 1 )
            {
               DataAreaObj.GetContext( ).wjLoc = context.PopReturnUrl( );
            }
            if ( DataAreaObj.GetContext( ).WillRedirect( ) )
            {
               context.Redirect( DataAreaObj.GetContext( ).wjLoc );
               DataAreaObj.GetContext( ).wjLoc = "";
            }
            else
            {
               DataAreaObj.RenderHtmlHeaders( ) ;
               DataAreaObj.RenderHtmlOpenForm( ) ;
               ClassString = "ErrorViewer";
               GxWebStd.gx_msg_list( context, DataAreaObj.GX_msglist, ClassString);
               DataAreaObj.RenderHtmlContent( ) ;
               DataAreaObj.RenderHtmlCloseForm( ) ;
               context.WriteHtmlTextNl( "</body>") ;
               context.WriteHtmlTextNl( "</html>") ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Written in the data area's head: errors stand out from the other messages, and the body is
      /// shown (a page writes it transparent for its client script to fade in).
      /// </summary>
      public override void master_styles( )
      {
         context.WriteHtmlTextNl( "<style>body.Form{opacity:1 !important}.gx-error-message{color:#c00}.gx-warning-message{color:#060}</style>") ;
      }

      public override void initialize( )
      {
         ClassString = "";
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      private short gxajaxcallmode ;
      private string ClassString ;
   }

}
