/*
 * Adds, updates or deletes one row of DTESiiReferencia, keyed by country, DTE type, folio,
 * referenced type and referenced folio; the operation code picks which. execute copies its ref
 * arguments into fields, runs initialize to build the data store provider, then runs
 * executePrivate and copies the fields back. Nothing in the body changes those fields, so callers
 * get back exactly what they passed. executePrivate ends in cleanup, which commits the work and,
 * for a standalone run, closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A reference of a DTE in DTESiiReferencia, by the referenced document's type and folio: Op "A"
   /// adds it (a reference already on file takes the date, code and reason given), Op "E" deletes
   /// it.
   /// </summary>
   public class preferencia : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections at the end.
      /// </summary>
      public preferencia( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and because
      /// IsMain is false the caller's connections stay open.
      /// </summary>
      public preferencia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref short aP3_TpoDocRef ,
                           ref string aP4_FolioRef ,
                           ref DateTime aP5_FchRef ,
                           ref short aP6_CodRef ,
                           ref string aP7_RazonRef ,
                           ref string aP8_Op )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9TipoDTE = aP1_TipoDTE;
         this.AV10Folio = aP2_Folio;
         this.AV11TpoDocRef = aP3_TpoDocRef;
         this.AV12FolioRef = aP4_FolioRef;
         this.AV13FchRef = aP5_FchRef;
         this.AV14CodRef = aP6_CodRef;
         this.AV15RazonRef = aP7_RazonRef;
         this.AV16Op = aP8_Op;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_TipoDTE=this.AV9TipoDTE;
         aP2_Folio=this.AV10Folio;
         aP3_TpoDocRef=this.AV11TpoDocRef;
         aP4_FolioRef=this.AV12FolioRef;
         aP5_FchRef=this.AV13FchRef;
         aP6_CodRef=this.AV14CodRef;
         aP7_RazonRef=this.AV15RazonRef;
         aP8_Op=this.AV16Op;
      }

      void executePrivate( )
      {
         // An Op other than "A" or "E" touches no row, but the procedure still goes through
         // cleanup and its commit.
         if ( StringUtil.StrCmp(AV16Op, "A") == 0 )
         {
            /*
               INSERT RECORD ON TABLE DTESiiReferencia

            */
            /* Using cursor P001I2 */
            pr_default.execute(0, new Object[] {AV8tbCountry, AV9TipoDTE, AV10Folio, AV11TpoDocRef, AV12FolioRef, false, AV13FchRef, false, AV14CodRef, false, AV15RazonRef});
            // The insert just sent takes the five key values, then a false null flag before each
            // of the date, code and reason. Those three columns are therefore written as given,
            // never as null.
            pr_default.close(0);
            // The table is marked as updated after each statement on it, so cached reads of
            // DTESiiReferencia are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia") ;
            // A status of 1 from the insert is taken to mean the key is already on file. The
            // update then overwrites only FchRef, CodRef and RazonRef of that row, passing the new
            // values before the key, the order P001I3 expects.
            if ( (pr_default.getStatus(0) == 1) )
            {
               /* Using cursor P001I3 */
               pr_default.execute(1, new Object[] {false, AV13FchRef, false, AV14CodRef, false, AV15RazonRef, AV8tbCountry, AV9TipoDTE, AV10Folio, AV11TpoDocRef, AV12FolioRef});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia") ;
            }
            /* End Insert */
         }
         else if ( StringUtil.StrCmp(AV16Op, "E") == 0 )
         {
            /* Optimized DELETE. */
            /* Using cursor P001I4 */
            pr_default.execute(2, new Object[] {AV8tbCountry, AV9TipoDTE, AV10Folio, AV11TpoDocRef, AV12FolioRef});
            // Only rows that match all five key values are removed. A key that is not on file
            // deletes nothing and reports nothing.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia") ;
            /* End optimized DELETE. */
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before the connections are closed, so the insert, update or delete is
         // kept even when a standalone run closes them right after.
         context.CommitDataStores("preferencia",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// There is one empty buffer set per cursor, three in all, because none of the statements
      /// returns columns.
      /// </summary>
      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new preferencia__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* Formulas. */
         context.Gx_err = 0;
      }

      private short AV9TipoDTE ;
      private short AV11TpoDocRef ;
      private short AV14CodRef ;
      private long AV10Folio ;
      private string AV8tbCountry ;
      private string AV12FolioRef ;
      private string AV15RazonRef ;
      private string AV16Op ;
      private DateTime AV13FchRef ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
