/*
 * Sets the stored state of one export document, found by DTE type and folio, to a given SII state,
 * then records an event and commits. execute copies its ref arguments into fields, initialize
 * builds the data store provider, and executePrivate runs a locking SELECT (cursor 0) followed by
 * an UPDATE (cursor 1) on the first matching row before calling pexpcreaevento. cleanup then
 * commits and, for a top-level run, closes connections. The helper class holds both SQL
 * statements, builds them once, and copies the SELECT's columns into single-element buffers.
 * executeSubmit runs the same work asynchronously on a fresh instance.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pexpcambiaestadodte : GXProcedure
   {
      public pexpcambiaestadodte( )
      {
         // Builds its own context and loads every data store, so IsMain is true and cleanup closes
         // the connections itself.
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
      /// Reuses the caller's context; IsMain is false, so cleanup commits but leaves the caller's
      /// connections open.
      /// </summary>
      public pexpcambiaestadodte( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref short aP0_TipoDTE ,
                           ref long aP1_Folio ,
                           ref string aP2_SiiEstado ,
                           ref string aP3_usrCod )
      {
         this.AV8TipoDTE = aP0_TipoDTE;
         this.AV11Folio = aP1_Folio;
         this.AV9SiiEstado = aP2_SiiEstado;
         this.AV14usrCod = aP3_usrCod;
         // initialize must run before executePrivate, because it creates pr_default and the cursor
         // buffers that executePrivate reads.
         initialize();
         executePrivate();
         aP0_TipoDTE=this.AV8TipoDTE;
         aP1_Folio=this.AV11Folio;
         aP2_SiiEstado=this.AV9SiiEstado;
         aP3_usrCod=this.AV14usrCod;
      }

      public string executeUdp( ref short aP0_TipoDTE ,
                                ref long aP1_Folio ,
                                ref string aP2_SiiEstado )
      {
         // Passes this instance's aP3_usrCod field as the user code and returns whatever
         // AV14usrCod holds afterwards.
         execute(ref aP0_TipoDTE, ref aP1_Folio, ref aP2_SiiEstado, ref aP3_usrCod);
         return AV14usrCod ;
      }

      public void executeSubmit( ref short aP0_TipoDTE ,
                                 ref long aP1_Folio ,
                                 ref string aP2_SiiEstado ,
                                 ref string aP3_usrCod )
      {
         pexpcambiaestadodte objpexpcambiaestadodte;
         // The work runs on a new instance with its own context, which takes its submit settings
         // from this one, so its fields are separate from this object's.
         objpexpcambiaestadodte = new pexpcambiaestadodte();
         objpexpcambiaestadodte.AV8TipoDTE = aP0_TipoDTE;
         objpexpcambiaestadodte.AV11Folio = aP1_Folio;
         objpexpcambiaestadodte.AV9SiiEstado = aP2_SiiEstado;
         objpexpcambiaestadodte.AV14usrCod = aP3_usrCod;
         objpexpcambiaestadodte.context.SetSubmitInitialConfig(context);
         objpexpcambiaestadodte.initialize();
         Submit( executePrivateCatch,objpexpcambiaestadodte);
         aP0_TipoDTE=this.AV8TipoDTE;
         aP1_Folio=this.AV11Folio;
         aP2_SiiEstado=this.AV9SiiEstado;
         aP3_usrCod=this.AV14usrCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pexpcambiaestadodte)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under "Design" and rethrows, so the submitted task still ends with
            // the exception.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00242 */
         pr_default.execute(0, new Object[] {AV8TipoDTE, AV11Folio});
         // Cursor 0 is read until its status is 101, which the code treats as no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A705ExpDTEFolio = P00242_A705ExpDTEFolio[0];
            A706ExpDTETipo = P00242_A706ExpDTETipo[0];
            A703ExpDTEEstado = P00242_A703ExpDTEEstado[0];
            n703ExpDTEEstado = P00242_n703ExpDTEEstado[0];
            // The value read from the row is replaced at once; clearing the null flag makes the
            // UPDATE write AV9SiiEstado instead of NULL.
            A703ExpDTEEstado = AV9SiiEstado;
            n703ExpDTEEstado = false;
            AV15DTEEventoMotivo = "Asigna Estado " + StringUtil.Trim( AV9SiiEstado);
            /* Using cursor P00243 */
            pr_default.execute(1, new Object[] {n703ExpDTEEstado, A703ExpDTEEstado, A706ExpDTETipo, A705ExpDTEFolio});
            pr_default.close(1);
            // Marks the Exportacion table as changed in the smart cache, so cached reads of it are
            // not reused.
            dsDefault.SmartCacheProvider.SetUpdated("Exportacion") ;
            // Only the first matching row is updated; the loop always exits here after one pass.
            if (true) break;
         }
         pr_default.close(0);
         // The event is recorded even when no row matched, since this call sits outside the loop.
         new pexpcreaevento(context ).execute( "", AV11Folio, AV8TipoDTE, AV14usrCod) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits both the UPDATE and any work done by pexpcreaevento under this procedure's
         // name, before cursors and connections are closed.
         context.CommitDataStores( "pexpcambiaestadodte",pr_default);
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
         scmdbuf = "";
         P00242_A705ExpDTEFolio = new long[1] ;
         P00242_A706ExpDTETipo = new short[1] ;
         P00242_A703ExpDTEEstado = new string[] {""} ;
         P00242_n703ExpDTEEstado = new bool[] {false} ;
         A703ExpDTEEstado = "";
         AV15DTEEventoMotivo = "";
         // The buffer lists follow cursor order: index 0 receives the SELECT's four outputs, and
         // index 1 is empty because the UPDATE returns nothing.
         pr_default = new DataStoreProvider(context, new pexpcambiaestadodte__default(),
            new Object[][] {
                new Object[] {
               P00242_A705ExpDTEFolio, P00242_A706ExpDTETipo, P00242_A703ExpDTEEstado, P00242_n703ExpDTEEstado
               }
               , new Object[] {
               }
            }
         );
         // Resets the context error code so that errors left by an earlier call are not carried
         // into this run.
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A703ExpDTEEstado ;
      private short AV8TipoDTE ;
      private short A706ExpDTETipo ;
      private long AV11Folio ;
      private long A705ExpDTEFolio ;
      private string AV9SiiEstado ;
      private string AV14usrCod ;
      private string AV15DTEEventoMotivo ;
      private bool n703ExpDTEEstado ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private short aP0_TipoDTE ;
      private long aP1_Folio ;
      private string aP2_SiiEstado ;
      private string aP3_usrCod ;
      private IDataStoreProvider pr_default ;
      private long[] P00242_A705ExpDTEFolio ;
      private short[] P00242_A706ExpDTETipo ;
      private string[] P00242_A703ExpDTEEstado ;
      private bool[] P00242_n703ExpDTEEstado ;
   }

   public class pexpcambiaestadodte__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order here sets the cursor numbers: 0 is the SELECT and 1 is the UPDATE used by
         // executePrivate.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // def is static, so the definitions are built on the first call and then shared by every
      // instance.
      if ( def == null )
      {
         Object[] prmP00242;
         prmP00242 = new Object[] {
         new ParDef("@AV8TipoDTE",GXType.Int16,3,0) ,
         new ParDef("@AV11Folio",GXType.Int64,10,0)
         };
         Object[] prmP00243;
         prmP00243 = new Object[] {
         new ParDef("@ExpDTEEstado",GXType.Char,2,0){Nullable=true} ,
         new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
         new ParDef("@ExpDTEFolio",GXType.Int64,10,0)
         };
         // UPDLOCK holds an update lock on the selected row until commit, so another transaction
         // cannot lock that row between this read and the UPDATE.
         def= new CursorDef[] {
             new CursorDef("P00242", "SELECT [ExpDTEFolio], [ExpDTETipo], [ExpDTEEstado] FROM [Exportacion] WITH (UPDLOCK) WHERE [ExpDTETipo] = @AV8TipoDTE and [ExpDTEFolio] = @AV11Folio ORDER BY [ExpDTETipo], [ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00242,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00243", "UPDATE [Exportacion] SET [ExpDTEEstado]=@ExpDTEEstado  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00243)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
         switch ( cursor )
         {
               // Column 3 is read with length 2, matching the Char(2) state, and its null status
               // goes to buf[3] for n703ExpDTEEstado.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  break;
         }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
         // Values are bound by the base class in the order of the cursor's ParDef list.
         base.setParameters(cursor, stmt, parms);
   }

}

}
