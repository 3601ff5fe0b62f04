/*
 * Returns a web path prefix through one out parameter, chosen in executePrivate from two flags
 * that it sets itself. execute, executeUdp and executeSubmit each run initialize before
 * executePrivate, and executePrivate ends by calling cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class geturlapp : GXProcedure
   {
      public geturlapp( )
      {
         // The parameterless constructor owns its context and marks itself main, so cleanup closes
         // that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      public geturlapp( IGxContext context )
      {
         // Shares the caller's context; with IsMain false, cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_pathWeb )
      {
         this.AV10pathWeb = "" ;
         // initialize clears AV10pathWeb again, so only executePrivate decides the returned value.
         initialize();
         executePrivate();
         aP0_pathWeb=this.AV10pathWeb;
      }

      public string executeUdp( )
      {
         execute(out aP0_pathWeb);
         return AV10pathWeb ;
      }

      public void executeSubmit( out string aP0_pathWeb )
      {
         geturlapp objgeturlapp;
         objgeturlapp = new geturlapp();
         objgeturlapp.AV10pathWeb = "" ;
         objgeturlapp.context.SetSubmitInitialConfig(context);
         objgeturlapp.initialize();
         Submit( executePrivateCatch,objgeturlapp);
         aP0_pathWeb=this.AV10pathWeb;
      }

      protected void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((geturlapp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log, then rethrows it with its original stack.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         AV8isJava = false;
         AV9IsCSharp = true;
         // With isJava set false and IsCSharp set true just above, only the second branch runs, so
         // the result is the empty string.
         if ( AV8isJava )
         {
            AV10pathWeb = "../";
         }
         if ( AV9IsCSharp )
         {
            AV10pathWeb = "";
         }
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10pathWeb = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV8isJava ;
      private bool AV9IsCSharp ;
      private string AV10pathWeb ;
      private string aP0_pathWeb ;
   }

}
