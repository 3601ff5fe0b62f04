/*
 * Writes the edited header fields of one DTESii row, found by country, document type and folio,
 * with a single UPDATE, then commits and closes. execute copies its ref arguments into fields,
 * runs the statement and copies the fields back.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Saves the header of a DTE as the dispatch-guide page edited it: the issue date, the dispatch
   /// and transfer types, the receiver, the transport, the destination and the amounts of the
   /// document are written to its DTESii row (grabacabeceradte__default's P00192).
   /// </summary>
   public class grabacabeceradte : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and data stores, and IsMain makes
      /// cleanup close the connections it opened.
      /// </summary>
      public grabacabeceradte( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Called from another program: it shares that caller's context, so cleanup commits but
      /// leaves the connections open.
      /// </summary>
      public grabacabeceradte( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// No step reassigns the four fields, so the ref arguments come back as they were passed.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref SdtsdtDTE aP3_sdtDTE )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9TipoDTE = aP1_TipoDTE;
         this.AV10Folio = aP2_Folio;
         this.AV11sdtDTE = aP3_sdtDTE;
         // initialize creates pr_default, which executePrivate uses, so these two calls cannot be
         // swapped.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_TipoDTE=this.AV9TipoDTE;
         aP2_Folio=this.AV10Folio;
         aP3_sdtDTE=this.AV11sdtDTE;
      }

      void executePrivate( )
      {
         /* Optimized UPDATE. */
         /* Using cursor P00192 */
         pr_default.execute(0, new Object[] {false, AV11sdtDTE.gxTpr_Fchllegada, false, AV11sdtDTE.gxTpr_Hrasalida, false, AV11sdtDTE.gxTpr_Fchsalida, false, AV11sdtDTE.gxTpr_Patentecarro, false, AV11sdtDTE.gxTpr_Agentelocal, false, AV11sdtDTE.gxTpr_Agentecodigo, false, AV11sdtDTE.gxTpr_Ciudaddest, false, AV11sdtDTE.gxTpr_Cmnadest, false, AV11sdtDTE.gxTpr_Dirdest, false, AV11sdtDTE.gxTpr_Siiusrcross, false, (decimal)(AV11sdtDTE.gxTpr_Mnttotal), false, (decimal)(AV11sdtDTE.gxTpr_Iva), false, (decimal)(AV11sdtDTE.gxTpr_Mntneto), false, AV11sdtDTE.gxTpr_Nombrechofer, false, AV11sdtDTE.gxTpr_Rutchofer, false, AV11sdtDTE.gxTpr_Ruttrans, false, AV11sdtDTE.gxTpr_Patente, false, AV11sdtDTE.gxTpr_Ciudadrecep, false, AV11sdtDTE.gxTpr_Cmnarecep, false, AV11sdtDTE.gxTpr_Dirrecep, false, AV11sdtDTE.gxTpr_Correorecep, false, AV11sdtDTE.gxTpr_Contacto, false, AV11sdtDTE.gxTpr_Girorecep, false, AV11sdtDTE.gxTpr_Rznsocrecep, false, AV11sdtDTE.gxTpr_Rutrecep, false, AV11sdtDTE.gxTpr_Vendedor, false, AV11sdtDTE.gxTpr_Fmapago, false, AV11sdtDTE.gxTpr_Indservicio, false, AV11sdtDTE.gxTpr_Indtraslado, false, AV11sdtDTE.gxTpr_Tipodespacho, false, AV11sdtDTE.gxTpr_Fchemis, AV8tbCountry, AV9TipoDTE, AV10Folio});
         pr_default.close(0);
         // Marks DTESii as changed in the data store's smart cache, so later cached reads of that
         // table are not served from results older than this update.
         dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
         /* End optimized UPDATE. */
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs on every call, after the update and before the cursors are closed.
         context.CommitDataStores("grabacabeceradte",pr_default);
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
         // One empty buffer set, because cursor 0 is an update and returns no rows.
         pr_default = new DataStoreProvider(context, new grabacabeceradte__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* Formulas. */
         context.Gx_err = 0;
      }

      private short AV9TipoDTE ;
      private long AV10Folio ;
      private string AV8tbCountry ;
      private SdtsdtDTE AV11sdtDTE ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
