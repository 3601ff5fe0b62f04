/*
 * Records one event row for a document identified by country, TipoDTE and Folio, numbering it
 * after the event ID of the first row the read cursor returns for that key. Each public entry
 * point copies its ref arguments into AV fields and calls initialize, which allocates the cursor
 * buffers and captures the current date and time. executePrivate then reads with cursor 0, inserts
 * with cursor 1 and ends in cleanup. Read results flow from the data store provider into the
 * one-element P001B2 arrays and then into the A fields that feed the insert. The insert's outcome
 * is reported only through context.Gx_err and Gx_emsg.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pcreaevento : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context with all data stores loaded; IsMain true makes cleanup
      /// close this context's connections when the run ends.
      /// </summary>
      public pcreaevento( )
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
      /// Joins a caller's context, so IsMain false keeps cleanup from closing connections the
      /// caller still uses; the stores are fetched from that context but not reloaded.
      /// </summary>
      public pcreaevento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously. executePrivate reassigns none of the six input fields, so every ref
      /// argument comes back with the value passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref string aP3_SiiEstado ,
                           ref string aP4_usrCod ,
                           ref string aP5_DTEEventoMotivo )
      {
         this.AV10tbCountry = aP0_tbCountry;
         this.AV8TipoDTE = aP1_TipoDTE;
         this.AV11Folio = aP2_Folio;
         this.AV9SiiEstado = aP3_SiiEstado;
         this.AV14usrCod = aP4_usrCod;
         this.AV15DTEEventoMotivo = aP5_DTEEventoMotivo;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV10tbCountry;
         aP1_TipoDTE=this.AV8TipoDTE;
         aP2_Folio=this.AV11Folio;
         aP3_SiiEstado=this.AV9SiiEstado;
         aP4_usrCod=this.AV14usrCod;
         aP5_DTEEventoMotivo=this.AV15DTEEventoMotivo;
      }

      /// <summary>
      /// Runs execute with the five given values and returns AV15DTEEventoMotivo as execute leaves
      /// it.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref short aP1_TipoDTE ,
                                ref long aP2_Folio ,
                                ref string aP3_SiiEstado ,
                                ref string aP4_usrCod )
      {
         execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_SiiEstado, ref aP4_usrCod, ref aP5_DTEEventoMotivo);
         return AV15DTEEventoMotivo ;
      }

      /// <summary>
      /// Queues the work on a fresh instance that has its own context, configured from this one, so
      /// the insert runs through executePrivateCatch on that instance rather than on this object.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_TipoDTE ,
                                 ref long aP2_Folio ,
                                 ref string aP3_SiiEstado ,
                                 ref string aP4_usrCod ,
                                 ref string aP5_DTEEventoMotivo )
      {
         pcreaevento objpcreaevento;
         objpcreaevento = new pcreaevento();
         objpcreaevento.AV10tbCountry = aP0_tbCountry;
         objpcreaevento.AV8TipoDTE = aP1_TipoDTE;
         objpcreaevento.AV11Folio = aP2_Folio;
         objpcreaevento.AV9SiiEstado = aP3_SiiEstado;
         objpcreaevento.AV14usrCod = aP4_usrCod;
         objpcreaevento.AV15DTEEventoMotivo = aP5_DTEEventoMotivo;
         objpcreaevento.context.SetSubmitInitialConfig(context);
         objpcreaevento.initialize();
         Submit( executePrivateCatch,objpcreaevento);
         aP0_tbCountry=this.AV10tbCountry;
         aP1_TipoDTE=this.AV8TipoDTE;
         aP2_Folio=this.AV11Folio;
         aP3_SiiEstado=this.AV9SiiEstado;
         aP4_usrCod=this.AV14usrCod;
         aP5_DTEEventoMotivo=this.AV15DTEEventoMotivo;
      }

      /// <summary>
      /// Logs any failure to the event log under "Design" and then rethrows with a bare throw, so
      /// the original stack trace is kept for the caller.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcreaevento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Zero stands for "no existing event read"; a real number is assigned below.
         AV13DTEEventoID = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {AV10tbCountry, AV8TipoDTE, AV11Folio});
         // Status 101 ends the loop when no row remains, and the break after the first pass means
         // only the first row's ID counts; for example, a returned ID of 3 gives a new ID of 4.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P001B2_A1tbCountry[0];
            A14TipoDTE = P001B2_A14TipoDTE[0];
            A15Folio = P001B2_A15Folio[0];
            A457DTEEventoID = P001B2_A457DTEEventoID[0];
            // The sum is computed as int and cast back to short, so a returned ID of 32767 would
            // wrap to -32768.
            AV13DTEEventoID = (short)(A457DTEEventoID+1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row exists for this country, TipoDTE and Folio, so the first event is numbered 1.
         if ( 0 == AV13DTEEventoID )
         {
            AV13DTEEventoID = 1;
         }
         A1tbCountry = AV10tbCountry;
         A14TipoDTE = AV8TipoDTE;
         A15Folio = AV11Folio;
         A457DTEEventoID = AV13DTEEventoID;
         // Each n flag set to false sends its paired value as non-null in the insert.
         A458DTEEventoUsuario = AV14usrCod;
         n458DTEEventoUsuario = false;
         // Gx_date and Gx_time were captured in initialize, so the row holds the moment initialize
         // ran rather than the moment of the insert.
         A459DTEEventoFecha = Gx_date;
         n459DTEEventoFecha = false;
         A460DTEEventoHora = Gx_time;
         n460DTEEventoHora = false;
         A461DTEEventoEstado = AV9SiiEstado;
         n461DTEEventoEstado = false;
         A462DTEEventoMotivo = AV15DTEEventoMotivo;
         n462DTEEventoMotivo = false;
         /* Using cursor P001B3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A457DTEEventoID, n458DTEEventoUsuario, A458DTEEventoUsuario, n459DTEEventoFecha, A459DTEEventoFecha, n460DTEEventoHora, A460DTEEventoHora, n461DTEEventoEstado, A461DTEEventoEstado, n462DTEEventoMotivo, A462DTEEventoMotivo});
         pr_default.close(1);
         // Marks the DTESIIEventos table as updated in the default store's smart cache once the
         // insert has run.
         dsDefault.SmartCacheProvider.SetUpdated("DTESIIEventos") ;
         // An insert status of 1 sets Gx_err to 1 and loads the GXM_noupdate message; any other
         // status clears both.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before the cursors and connections are closed, so the inserted row is committed
         // under this procedure's name.
         this.context.CommitDataStores( "pcreaevento",pr_default);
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
      /// Allocates the one-element arrays that cursor 0 fills with each row, in the order given to
      /// the provider. Cursor 1 gets an empty buffer because the insert returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001B2_A1tbCountry = new string[] {""} ;
         P001B2_A14TipoDTE = new short[1] ;
         P001B2_A15Folio = new long[1] ;
         P001B2_A457DTEEventoID = new short[1] ;
         A1tbCountry = "";
         A458DTEEventoUsuario = "";
         A459DTEEventoFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A460DTEEventoHora = "";
         Gx_time = "";
         A461DTEEventoEstado = "";
         A462DTEEventoMotivo = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcreaevento__default(),
            new Object[][] {
                new Object[] {
               P001B2_A1tbCountry, P001B2_A14TipoDTE, P001B2_A15Folio, P001B2_A457DTEEventoID
               }
               , new Object[] {
               }
            }
         );
         // The current time and date become the event's Hora and Fecha values.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV8TipoDTE ;
      private short AV13DTEEventoID ;
      private short A14TipoDTE ;
      private short A457DTEEventoID ;
      private int GX_INS35 ;
      private long AV11Folio ;
      private long A15Folio ;
      private string AV10tbCountry ;
      private string AV9SiiEstado ;
      private string AV14usrCod ;
      private string AV15DTEEventoMotivo ;
      private string scmdbuf ;
      private string A1tbCountry ;
      private string A458DTEEventoUsuario ;
      private string A460DTEEventoHora ;
      private string Gx_time ;
      private string A461DTEEventoEstado ;
      private string A462DTEEventoMotivo ;
      private string Gx_emsg ;
      private DateTime A459DTEEventoFecha ;
      private DateTime Gx_date ;
      private bool n458DTEEventoUsuario ;
      private bool n459DTEEventoFecha ;
      private bool n460DTEEventoHora ;
      private bool n461DTEEventoEstado ;
      private bool n462DTEEventoMotivo ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private short aP1_TipoDTE ;
      private long aP2_Folio ;
      private string aP3_SiiEstado ;
      private string aP4_usrCod ;
      private string aP5_DTEEventoMotivo ;
      private IDataStoreProvider pr_default ;
      private string[] P001B2_A1tbCountry ;
      private short[] P001B2_A14TipoDTE ;
      private long[] P001B2_A15Folio ;
      private short[] P001B2_A457DTEEventoID ;
   }

}
