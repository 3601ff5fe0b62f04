/*
 * Appends one event row for a bulk group. execute copies its six ref arguments into fields, and
 * initialize captures the current date and time and binds the read buffers. executePrivate reads
 * the group's existing events to pick the next id, inserts the row and reports the outcome through
 * context.Gx_err. cleanup then commits, so the event is stored by the time the call returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Logs an event of a bulk guide group (NorreRex) in NorreRexEventos: the group's next event id
   /// (its highest plus one, 1 for its first), the user, today's date and time, the state and the
   /// reason. Called by pcambiaestadodtemasivo after each change of a group's state.
   /// </summary>
   public class pcreaeventomasivo : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain true makes cleanup close its connections.
      /// </summary>
      public pcreaeventomasivo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Entry for calls from another procedure: it shares that procedure's context, so the Gx_err
      /// set here is visible to the caller, and the connections stay open.
      /// </summary>
      public pcreaeventomasivo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The group folio argument is kept in AV11Folio, and all six values are copied back
      /// unchanged after the run.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_GrupoFolio ,
                           ref string aP3_SiiEstado ,
                           ref string aP4_usrCod ,
                           ref string aP5_Motivo )
      {
         this.AV10tbCountry = aP0_tbCountry;
         this.AV8TipoDTE = aP1_TipoDTE;
         this.AV11Folio = aP2_GrupoFolio;
         this.AV9SiiEstado = aP3_SiiEstado;
         this.AV14usrCod = aP4_usrCod;
         this.AV15Motivo = aP5_Motivo;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV10tbCountry;
         aP1_TipoDTE=this.AV8TipoDTE;
         aP2_GrupoFolio=this.AV11Folio;
         aP3_SiiEstado=this.AV9SiiEstado;
         aP4_usrCod=this.AV14usrCod;
         aP5_Motivo=this.AV15Motivo;
      }

      private void executePrivate( )
      {
         // Zero marks that no event was read; the check below turns it into id 1.
         AV13GrupoEventoId = 0;
         /* Using cursor P001D2 */
         pr_default.execute(0, new Object[] {AV10tbCountry, AV8TipoDTE, AV11Folio});
         // Only the first row the cursor returns is used: its event id plus one becomes the new id
         // (4 gives 5), and the loop breaks at once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P001D2_A1tbCountry[0];
            A14TipoDTE = P001D2_A14TipoDTE[0];
            A499GrupoFolio = P001D2_A499GrupoFolio[0];
            A491GrupoEventoId = P001D2_A491GrupoEventoId[0];
            AV13GrupoEventoId = (short)(A491GrupoEventoId+1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The group has no event row yet, so its first event gets id 1.
         if ( 0 == AV13GrupoEventoId )
         {
            AV13GrupoEventoId = 1;
         }
         /*
            INSERT RECORD ON TABLE NorreRexEventos

         */
         A1tbCountry = AV10tbCountry;
         // The row's key is the group's country, type and folio plus the new id.
         A14TipoDTE = AV8TipoDTE;
         A499GrupoFolio = AV11Folio;
         A491GrupoEventoId = AV13GrupoEventoId;
         A493GrupoEventoUsuario = AV14usrCod;
         // Setting the n flags to false makes the insert write each optional column as a value
         // rather than as null.
         n493GrupoEventoUsuario = false;
         // Date and time come from initialize, so they are taken when the call starts rather than
         // at the insert.
         A489GrupoEventoFecha = Gx_date;
         n489GrupoEventoFecha = false;
         A490GrupoEventoHora = Gx_time;
         n490GrupoEventoHora = false;
         A488GrupoEventoEstado = AV9SiiEstado;
         n488GrupoEventoEstado = false;
         A492GrupoEventoMotivo = AV15Motivo;
         n492GrupoEventoMotivo = false;
         /* Using cursor P001D3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A491GrupoEventoId, n493GrupoEventoUsuario, A493GrupoEventoUsuario, n489GrupoEventoFecha, A489GrupoEventoFecha, n490GrupoEventoHora, A490GrupoEventoHora, n488GrupoEventoEstado, A488GrupoEventoEstado, n492GrupoEventoMotivo, A492GrupoEventoMotivo});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("NorreRexEventos") ;
         // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message, and any other
         // status clears both, so callers can test Gx_err after the call.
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

      /// <summary>
      /// Commits the insert, closes connections only for a standalone run, then ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores( "pcreaeventomasivo",pr_default);
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The four buffers must follow the column order that the P001D2 read fills, and the insert
      /// cursor takes no buffers.
      /// </summary>
      public override void initialize( )
      {
         P001D2_A1tbCountry = new string[] {""} ;
         P001D2_A14TipoDTE = new short[1] ;
         P001D2_A499GrupoFolio = new long[1] ;
         P001D2_A491GrupoEventoId = new short[1] ;
         A1tbCountry = "";
         A493GrupoEventoUsuario = "";
         A490GrupoEventoHora = "";
         A488GrupoEventoEstado = "";
         A492GrupoEventoMotivo = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcreaeventomasivo__default(),
            new Object[][] {
                new Object[] {
               P001D2_A1tbCountry, P001D2_A14TipoDTE, P001D2_A499GrupoFolio, P001D2_A491GrupoEventoId
               }
               , new Object[] {
               }
            }
         );
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV8TipoDTE ;
      private short AV13GrupoEventoId ;
      private short A14TipoDTE ;
      private short A491GrupoEventoId ;
      private long AV11Folio ;
      private long A499GrupoFolio ;
      private string AV10tbCountry ;
      private string AV9SiiEstado ;
      private string AV14usrCod ;
      private string AV15Motivo ;
      private string A1tbCountry ;
      private string A493GrupoEventoUsuario ;
      private string A490GrupoEventoHora ;
      private string Gx_time ;
      private string A488GrupoEventoEstado ;
      private string A492GrupoEventoMotivo ;
      private string Gx_emsg ;
      private DateTime A489GrupoEventoFecha ;
      private DateTime Gx_date ;
      private bool n493GrupoEventoUsuario ;
      private bool n489GrupoEventoFecha ;
      private bool n490GrupoEventoHora ;
      private bool n488GrupoEventoEstado ;
      private bool n492GrupoEventoMotivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001D2_A1tbCountry ;
      private short[] P001D2_A14TipoDTE ;
      private long[] P001D2_A499GrupoFolio ;
      private short[] P001D2_A491GrupoEventoId ;
   }

}
