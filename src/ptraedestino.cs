/*
 * Looks up destination address fields for an agent location in the LANRABEX store and returns them
 * through ref parameters. execute copies the arguments into AV fields, and initialize builds the
 * provider and its one-row buffers. executePrivate runs the single query, copies AgenteDirDest,
 * AgenteCmnaDest and AgenteCiudadDest into AV9DirDest, AV8CmnaDest and AV14CiudadDest, and then
 * calls cleanup. The nested ptraedestino__lanrabex class holds the SQL, its parameter types and
 * the column reads that fill the buffers. Nothing is written, and cleanup closes connections
 * without a commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class ptraedestino : GXProcedure
   {
      /// <summary>
      /// Owns a new context with all data stores loaded; IsMain true lets cleanup close its
      /// connections.
      /// </summary>
      public ptraedestino( )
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
      /// Shares the caller's context; IsMain false leaves the caller's connections open after
      /// cleanup.
      /// </summary>
      public ptraedestino( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Only AV9DirDest, AV8CmnaDest and AV14CiudadDest can change, so the other four arguments
      /// return as they were passed.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref int aP1_CODIGOAGENTE ,
                           ref string aP2_RutRecep ,
                           ref string aP3_AgenteLocalId ,
                           ref string aP4_DirDest ,
                           ref string aP5_CmnaDest ,
                           ref string aP6_CiudadDest )
      {
         this.AV13tbcountry = aP0_tbcountry;
         this.AV12CODIGOAGENTE = aP1_CODIGOAGENTE;
         this.AV11RutRecep = aP2_RutRecep;
         this.AV10AgenteLocalId = aP3_AgenteLocalId;
         this.AV9DirDest = aP4_DirDest;
         this.AV8CmnaDest = aP5_CmnaDest;
         this.AV14CiudadDest = aP6_CiudadDest;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV13tbcountry;
         aP1_CODIGOAGENTE=this.AV12CODIGOAGENTE;
         aP2_RutRecep=this.AV11RutRecep;
         aP3_AgenteLocalId=this.AV10AgenteLocalId;
         aP4_DirDest=this.AV9DirDest;
         aP5_CmnaDest=this.AV8CmnaDest;
         aP6_CiudadDest=this.AV14CiudadDest;
      }

      /// <summary>
      /// Returns the CiudadDest value that execute leaves in AV14CiudadDest.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry ,
                                ref int aP1_CODIGOAGENTE ,
                                ref string aP2_RutRecep ,
                                ref string aP3_AgenteLocalId ,
                                ref string aP4_DirDest ,
                                ref string aP5_CmnaDest )
      {
         execute(ref aP0_tbcountry, ref aP1_CODIGOAGENTE, ref aP2_RutRecep, ref aP3_AgenteLocalId, ref aP4_DirDest, ref aP5_CmnaDest, ref aP6_CiudadDest);
         return AV14CiudadDest ;
      }

      /// <summary>
      /// Runs the lookup on a separate instance that has its own context, configured from this one
      /// and started through executePrivateCatch.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref int aP1_CODIGOAGENTE ,
                                 ref string aP2_RutRecep ,
                                 ref string aP3_AgenteLocalId ,
                                 ref string aP4_DirDest ,
                                 ref string aP5_CmnaDest ,
                                 ref string aP6_CiudadDest )
      {
         ptraedestino objptraedestino;
         objptraedestino = new ptraedestino();
         objptraedestino.AV13tbcountry = aP0_tbcountry;
         objptraedestino.AV12CODIGOAGENTE = aP1_CODIGOAGENTE;
         objptraedestino.AV11RutRecep = aP2_RutRecep;
         objptraedestino.AV10AgenteLocalId = aP3_AgenteLocalId;
         objptraedestino.AV9DirDest = aP4_DirDest;
         objptraedestino.AV8CmnaDest = aP5_CmnaDest;
         objptraedestino.AV14CiudadDest = aP6_CiudadDest;
         objptraedestino.context.SetSubmitInitialConfig(context);
         objptraedestino.initialize();
         Submit( executePrivateCatch,objptraedestino);
         aP0_tbcountry=this.AV13tbcountry;
         aP1_CODIGOAGENTE=this.AV12CODIGOAGENTE;
         aP2_RutRecep=this.AV11RutRecep;
         aP3_AgenteLocalId=this.AV10AgenteLocalId;
         aP4_DirDest=this.AV9DirDest;
         aP5_CmnaDest=this.AV8CmnaDest;
         aP6_CiudadDest=this.AV14CiudadDest;
      }

      /// <summary>
      /// Logs to the event log under "Design" and then rethrows, which keeps the original stack
      /// trace.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((ptraedestino)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // DirDest and CmnaDest are cleared, so a missing location returns empty strings.
         // CiudadDest is not cleared, so when nothing matches it returns whatever the caller
         // passed in.
         AV9DirDest = "" ;
         AV8CmnaDest = "" ;
         /* Using cursor P001A2 */
         pr_lanrabex.execute(0, new Object[] {AV13tbcountry, AV12CODIGOAGENTE, AV11RutRecep, AV10AgenteLocalId});
         // Status 101 means no row is left, and the break after the first pass means at most one
         // row is used.
         while ( (pr_lanrabex.getStatus(0) != 101) )
         {
            A475AgenteLocalId = P001A2_A475AgenteLocalId[0];
            A485RutAgenteRecep = P001A2_A485RutAgenteRecep[0];
            n485RutAgenteRecep = P001A2_n485RutAgenteRecep[0];
            A478CODIGOAGENTE = P001A2_A478CODIGOAGENTE[0];
            A1tbCountry = P001A2_A1tbCountry[0];
            A472AgenteDirDest = P001A2_A472AgenteDirDest[0];
            n472AgenteDirDest = P001A2_n472AgenteDirDest[0];
            A470AgenteCmnaDest = P001A2_A470AgenteCmnaDest[0];
            n470AgenteCmnaDest = P001A2_n470AgenteCmnaDest[0];
            A469AgenteCiudadDest = P001A2_A469AgenteCiudadDest[0];
            n469AgenteCiudadDest = P001A2_n469AgenteCiudadDest[0];
            A485RutAgenteRecep = P001A2_A485RutAgenteRecep[0];
            n485RutAgenteRecep = P001A2_n485RutAgenteRecep[0];
            // The three values are copied as read, without checking their null flags.
            AV9DirDest = A472AgenteDirDest;
            AV8CmnaDest = A470AgenteCmnaDest;
            AV14CiudadDest = A469AgenteCiudadDest;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether or not a row was found.
         pr_lanrabex.close(0);
         cleanup();
      }

      /// <summary>
      /// There is no CommitDataStores call here, because this procedure only reads.
      /// </summary>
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

      /// <summary>
      /// Each one-element array receives one column of the current row, and each n array records
      /// whether its column was null.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001A2_A475AgenteLocalId = new string[] {""} ;
         P001A2_A485RutAgenteRecep = new string[] {""} ;
         P001A2_n485RutAgenteRecep = new bool[] {false} ;
         P001A2_A478CODIGOAGENTE = new int[1] ;
         P001A2_A1tbCountry = new string[] {""} ;
         P001A2_A472AgenteDirDest = new string[] {""} ;
         P001A2_n472AgenteDirDest = new bool[] {false} ;
         P001A2_A470AgenteCmnaDest = new string[] {""} ;
         P001A2_n470AgenteCmnaDest = new bool[] {false} ;
         P001A2_A469AgenteCiudadDest = new string[] {""} ;
         P001A2_n469AgenteCiudadDest = new bool[] {false} ;
         A475AgenteLocalId = "";
         A485RutAgenteRecep = "";
         A1tbCountry = "";
         A472AgenteDirDest = "";
         A470AgenteCmnaDest = "";
         A469AgenteCiudadDest = "";
         // The buffer order must match the reads in ptraedestino__lanrabex.getResults, which fills
         // index 0 to 10 in that order.
         pr_lanrabex = new DataStoreProvider(context, new GeneXus.Programs.ptraedestino__lanrabex(), new Object[][] {
             new Object[] {
            P001A2_A475AgenteLocalId, P001A2_A485RutAgenteRecep, P001A2_n485RutAgenteRecep, P001A2_A478CODIGOAGENTE, P001A2_A1tbCountry, P001A2_A472AgenteDirDest, P001A2_n472AgenteDirDest, P001A2_A470AgenteCmnaDest, P001A2_n470AgenteCmnaDest, P001A2_A469AgenteCiudadDest,
            P001A2_n469AgenteCiudadDest
            }
         }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the caller's values for one run; A fields mirror the columns of the current
      /// row.
      /// </summary>
      private int AV12CODIGOAGENTE ;
      private int A478CODIGOAGENTE ;
      private string AV13tbcountry ;
      private string AV11RutRecep ;
      private string AV10AgenteLocalId ;
      private string AV9DirDest ;
      private string AV8CmnaDest ;
      private string AV14CiudadDest ;
      private string scmdbuf ;
      private string A475AgenteLocalId ;
      private string A485RutAgenteRecep ;
      private string A1tbCountry ;
      private string A472AgenteDirDest ;
      private string A470AgenteCmnaDest ;
      private string A469AgenteCiudadDest ;
      private bool n485RutAgenteRecep ;
      private bool n472AgenteDirDest ;
      private bool n470AgenteCmnaDest ;
      private bool n469AgenteCiudadDest ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private int aP1_CODIGOAGENTE ;
      private string aP2_RutRecep ;
      private string aP3_AgenteLocalId ;
      private string aP4_DirDest ;
      private string aP5_CmnaDest ;
      private string aP6_CiudadDest ;
      private IDataStoreProvider pr_lanrabex ;
      private string[] P001A2_A475AgenteLocalId ;
      private string[] P001A2_A485RutAgenteRecep ;
      private bool[] P001A2_n485RutAgenteRecep ;
      private int[] P001A2_A478CODIGOAGENTE ;
      private string[] P001A2_A1tbCountry ;
      private string[] P001A2_A472AgenteDirDest ;
      private bool[] P001A2_n472AgenteDirDest ;
      private string[] P001A2_A470AgenteCmnaDest ;
      private bool[] P001A2_n470AgenteCmnaDest ;
      private string[] P001A2_A469AgenteCiudadDest ;
      private bool[] P001A2_n469AgenteCiudadDest ;
   }

   /// <summary>
   /// Supplies the LANRABEX query that ptraedestino uses: one ForEach cursor with four parameters
   /// and eleven buffer slots, filled for each row.
   /// </summary>
   public class ptraedestino__lanrabex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built the first time cursorDefinitions runs.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001A2;
            // Declares fixed widths: a 3-character country, a 9-digit agent code, a 12-character
            // RutRecep and a 10-character local id.
            prmP001A2 = new Object[] {
            new ParDef("@AV13tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV12CODIGOAGENTE",GXType.Int32,9,0) ,
            new ParDef("@AV11RutRecep",GXType.NChar,12,0) ,
            new ParDef("@AV10AgenteLocalId",GXType.NChar,10,0)
            };
            // A location matches when its country and local id equal the inputs and either its
            // CODIGOAGENTE equals the given code or the joined AGENTE row's RutAgenteRecep equals
            // RutRecep. A caller can therefore find a location by agent code or by RUT. ORDER BY
            // uses tbcountry, which the filter already fixes, so it does not decide which row TOP
            // 1 returns when several rows match.
            def= new CursorDef[] {
                new CursorDef("P001A2", "SELECT TOP 1 T1.[AgenteLocalId], T2.[RutAgenteRecep], T1.[CODIGOAGENTE], T1.[tbcountry] AS tbCountry, T1.[AgenteDirDest], T1.[AgenteCmnaDest], T1.[AgenteCiudadDest] FROM (dbo.[AGENTELocales] T1 WITH (NOLOCK) INNER JOIN dbo.[AGENTE] T2 WITH (NOLOCK) ON T2.[tbcountry] = T1.[tbcountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) WHERE (T1.[tbcountry] = @AV13tbcountry) AND (T1.[CODIGOAGENTE] = @AV12CODIGOAGENTE or @AV11RutRecep = T2.[RutAgenteRecep]) AND (T1.[AgenteLocalId] = @AV10AgenteLocalId) ORDER BY T1.[tbcountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each wasNull call checks the column read just before it; AgenteLocalId,
               // CODIGOAGENTE and tbCountry get no null flag. The strings are read at fixed widths
               // of 10, 12, 3, 70, 20 and 20.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 3);
                  ((string[]) buf[5])[0] = rslt.getString(5, 70);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // The cursor runs against the LANRABEX data store, not the default one.
         return "LANRABEX";
      }

      /// <summary>
      /// Hands parameter binding to DataStoreHelperBase.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }
   }

}
