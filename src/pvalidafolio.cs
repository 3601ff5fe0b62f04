using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether a final folio falls in a range already kept (FoliosDocumentos) for the country and
   /// document type, whatever the system: existe is 1 when a range holds it (first folio at most, final
   /// folio at least the given one), else 0. The folio ranges page asks it before a new range is saved.
   /// </summary>
   public class pvalidafolio : GXProcedure
   {
      public pvalidafolio( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      public pvalidafolio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref long aP1_FolioFinal ,
                           ref short aP2_InvoiceSiglaSII ,
                           ref short aP3_existe )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9FolioFinal = aP1_FolioFinal;
         this.AV10InvoiceSiglaSII = aP2_InvoiceSiglaSII;
         this.AV11existe = aP3_existe;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_FolioFinal=this.AV9FolioFinal;
         aP2_InvoiceSiglaSII=this.AV10InvoiceSiglaSII;
         aP3_existe=this.AV11existe;
      }

      private void executePrivate( )
      {
         AV11existe = 0;
         /* Using cursor P00VF2 */
         pr_default.execute(0, new Object[] {AV8tbCountry, AV10InvoiceSiglaSII, AV9FolioFinal});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV11existe = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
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

      public override void initialize( )
      {
         P00VF2_A1tbCountry = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pvalidafolio__default(),
            new Object[][] {
                new Object[] {
               P00VF2_A1tbCountry
               }
            }
         );
      }

      private short AV10InvoiceSiglaSII ;
      private short AV11existe ;
      private long AV9FolioFinal ;
      private string AV8tbCountry ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00VF2_A1tbCountry ;
   }

}
