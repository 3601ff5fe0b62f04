/*
 * Updates the state column of one NorreRex row, found by country, document type and group folio.
 * When the new state is "AN", it first passes that state to cambiaestadodte for each
 * NorreRexChasis row of the group that has a positive NorreRexFolio and a GrupoChasisOk of 1. The
 * group row is read under an update lock, changed through a separate UPDATE cursor, and the
 * NorreRex cache is then marked as changed. pcambiaestadodtemasivo__default supplies the three
 * cursors in the order the procedure uses them by index. cleanup commits the data stores before
 * the procedure exits.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   /// <summary>
   /// Sets the SII state of one grouped dispatch document (NorreRex). When the state is "AN", it
   /// also sets that state on each validated chassis guide, and it always records an event for the
   /// batch.
   /// </summary>
   public class pcambiaestadodtemasivo : GXProcedure
   {
      /// <summary>
      /// AV fields hold the caller's parameters, A fields hold the columns of the current cursor
      /// row, and n fields are the null flags that go with them.
      /// </summary>
      short AV8TipoDTE ;
      short A14TipoDTE ;
      short A502GrupoChasisOk ;
      short AV16InvoiceSiglaSII ;
      long AV11Folio ;
      long A499GrupoFolio ;
      long A503NorreRexFolio ;
      string AV10tbCountry ;
      string AV9SiiEstado ;
      string AV14usrCod ;
      string AV15DTEEventoMotivo ;
      string scmdbuf ;
      string A1tbCountry ;
      string A487GrupoEstado ;
      string A354TagCHASIS ;
      bool n487GrupoEstado ;
      bool n503NorreRexFolio ;
      bool n502GrupoChasisOk ;
      IGxDataStore dsAppBravarex ;
      IGxDataStore dsLanrabex ;
      IGxDataStore dsUserCore ;
      IGxDataStore dsDefault ;
      string aP0_tbCountry ;
      short aP1_TipoDTE ;
      long aP2_Folio ;
      string aP3_SiiEstado ;
      string aP4_usrCod ;
      string aP5_DTEEventoMotivo ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the data store provider fills for each fetched row; executePrivate
      /// copies element 0 into the A fields.
      /// </summary>
      long[] P001C2_A499GrupoFolio ;
      short[] P001C2_A14TipoDTE ;
      string[] P001C2_A1tbCountry ;
      string[] P001C2_A487GrupoEstado ;
      bool[] P001C2_n487GrupoEstado ;
      string[] P001C3_A1tbCountry ;
      short[] P001C3_A14TipoDTE ;
      long[] P001C3_A499GrupoFolio ;
      long[] P001C3_A503NorreRexFolio ;
      bool[] P001C3_n503NorreRexFolio ;
      short[] P001C3_A502GrupoChasisOk ;
      bool[] P001C3_n502GrupoChasisOk ;
      string[] P001C3_A354TagCHASIS ;
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public pcambiaestadodtemasivo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");dsLanrabex = context.GetDataStore("Lanrabex");dsUserCore = context.GetDataStore("UserCore");dsDefault = context.GetDataStore("Default");IsMain = true ;
         context.SetDefaultTheme("Bravarex");

      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup commits but
      /// does not close the caller's connections.
      /// </summary>
      public pcambiaestadodtemasivo( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");dsLanrabex = context.GetDataStore("Lanrabex");dsUserCore = context.GetDataStore("UserCore");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the parameters into fields, runs the procedure synchronously, then writes the
      /// fields back, so callers see any values changed by the procedures that receive these fields
      /// by reference.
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
         // initialize must come first, because it creates the fetch buffers and the pr_default
         // that executePrivate uses.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV10tbCountry;
         aP1_TipoDTE=this.AV8TipoDTE;
         aP2_Folio=this.AV11Folio;
         aP3_SiiEstado=this.AV9SiiEstado;
         aP4_usrCod=this.AV14usrCod;
         aP5_DTEEventoMotivo=this.AV15DTEEventoMotivo;
      }

      public string executeUdp( ref string aP0_tbCountry ,
                                ref short aP1_TipoDTE ,
                                ref long aP2_Folio ,
                                ref string aP3_SiiEstado ,
                                ref string aP4_usrCod )
      {
         execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_SiiEstado, ref aP4_usrCod, ref aP5_DTEEventoMotivo);
         return AV15DTEEventoMotivo ;
      }

      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_TipoDTE ,
                                 ref long aP2_Folio ,
                                 ref string aP3_SiiEstado ,
                                 ref string aP4_usrCod ,
                                 ref string aP5_DTEEventoMotivo )
      {
         pcambiaestadodtemasivo objpcambiaestadodtemasivo;
         objpcambiaestadodtemasivo = new pcambiaestadodtemasivo();
         objpcambiaestadodtemasivo.AV10tbCountry = aP0_tbCountry;
         objpcambiaestadodtemasivo.AV8TipoDTE = aP1_TipoDTE;
         objpcambiaestadodtemasivo.AV11Folio = aP2_Folio;
         objpcambiaestadodtemasivo.AV9SiiEstado = aP3_SiiEstado;
         objpcambiaestadodtemasivo.AV14usrCod = aP4_usrCod;
         objpcambiaestadodtemasivo.AV15DTEEventoMotivo = aP5_DTEEventoMotivo;
         // The new instance takes its configuration from this context and is initialized here,
         // before Submit hands it to executePrivateCatch as state.
         objpcambiaestadodtemasivo.context.SetSubmitInitialConfig(context);
         objpcambiaestadodtemasivo.initialize();
         Submit( new Action<object>(executePrivateCatch),objpcambiaestadodtemasivo);
         aP0_tbCountry=this.AV10tbCountry;
         aP1_TipoDTE=this.AV8TipoDTE;
         aP2_Folio=this.AV11Folio;
         aP3_SiiEstado=this.AV9SiiEstado;
         aP4_usrCod=this.AV14usrCod;
         aP5_DTEEventoMotivo=this.AV15DTEEventoMotivo;
      }

      /// <summary>
      /// Logs any failure of the submitted run to the event log under "Design", then rethrows it
      /// with its stack intact.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcambiaestadodtemasivo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P001C2 */
         pr_default.execute(0, new Object[] {AV10tbCountry, AV8TipoDTE, AV11Folio});
         // The break at the end of the body means at most one NorreRex row is handled, and the
         // update lock means other transactions cannot take the same lock on that row before the
         // UPDATE runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A499GrupoFolio = P001C2_A499GrupoFolio[0];
            A14TipoDTE = P001C2_A14TipoDTE[0];
            A1tbCountry = P001C2_A1tbCountry[0];
            A487GrupoEstado = P001C2_A487GrupoEstado[0];
            n487GrupoEstado = P001C2_n487GrupoEstado[0];
            // The value just read is replaced by the requested state and marked non-null, so the
            // UPDATE below writes AV9SiiEstado even when the column was null.
            A487GrupoEstado = AV9SiiEstado;
            n487GrupoEstado = false;
            // Only the state "AN" cascades to the chassis rows; any other state changes the group
            // row alone.
            if ( StringUtil.StrCmp(AV9SiiEstado, "AN") == 0 )
            {
               /* Using cursor P001C3 */
               pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
               // Each matching NorreRexChasis row supplies its NorreRexFolio as the folio for
               // cambiaestadodte; this read takes no lock.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A503NorreRexFolio = P001C3_A503NorreRexFolio[0];
                  n503NorreRexFolio = P001C3_n503NorreRexFolio[0];
                  A502GrupoChasisOk = P001C3_A502GrupoChasisOk[0];
                  n502GrupoChasisOk = P001C3_n502GrupoChasisOk[0];
                  A354TagCHASIS = P001C3_A354TagCHASIS[0];
                  // The document type passed on is the fixed value 52, not the batch's AV8TipoDTE,
                  // while the country, state and user are the batch's own.
                  AV16InvoiceSiglaSII = 52;
                  new cambiaestadodte(context ).execute( ref  AV10tbCountry, ref  AV16InvoiceSiglaSII, ref  A503NorreRexFolio, ref  AV9SiiEstado, ref  AV14usrCod) ;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            /* Using cursor P001C4 */
            pr_default.execute(2, new Object[] {n487GrupoEstado, A487GrupoEstado, A1tbCountry, A14TipoDTE, A499GrupoFolio});
            pr_default.close(2);
            // Marks NorreRex as changed so that cached reads of the table are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("NorreRex") ;
            break;
         }
         pr_default.close(0);
         // Runs after cursor 0 is closed, even when no NorreRex row matched, and receives the same
         // six values by reference.
         new pcreaeventomasivo(context ).execute( ref  AV10tbCountry, ref  AV8TipoDTE, ref  AV11Folio, ref  AV9SiiEstado, ref  AV14usrCod, ref  AV15DTEEventoMotivo) ;
         cleanup();
      }

      /// <summary>
      /// Commits the work on the data stores and closes connections only for a standalone instance;
      /// ExitApp follows in both cases.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcambiaestadodtemasivo",pr_default);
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
      /// Resets the fields and builds pr_default, whose buffer lists are given per cursor in
      /// execute-index order and in the same column order that getResults fills; the UPDATE cursor
      /// needs no buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P001C2_A499GrupoFolio = new long[1] ;
         P001C2_A14TipoDTE = new short[1] ;
         P001C2_A1tbCountry = new string[] {""} ;
         P001C2_A487GrupoEstado = new string[] {""} ;
         P001C2_n487GrupoEstado = new bool[] {false} ;
         A1tbCountry = "" ;
         A487GrupoEstado = "" ;
         P001C3_A1tbCountry = new string[] {""} ;
         P001C3_A14TipoDTE = new short[1] ;
         P001C3_A499GrupoFolio = new long[1] ;
         P001C3_A503NorreRexFolio = new long[1] ;
         P001C3_n503NorreRexFolio = new bool[] {false} ;
         P001C3_A502GrupoChasisOk = new short[1] ;
         P001C3_n502GrupoChasisOk = new bool[] {false} ;
         P001C3_A354TagCHASIS = new string[] {""} ;
         A354TagCHASIS = "" ;
         pr_default = new DataStoreProvider(context, new pcambiaestadodtemasivo__default(),
            new Object[][] {
                new Object[] {
               P001C2_A499GrupoFolio, P001C2_A14TipoDTE, P001C2_A1tbCountry, P001C2_A487GrupoEstado, P001C2_n487GrupoEstado
               }
               , new Object[] {
               P001C3_A1tbCountry, P001C3_A14TipoDTE, P001C3_A499GrupoFolio, P001C3_A503NorreRexFolio, P001C3_n503NorreRexFolio, P001C3_A502GrupoChasisOk, P001C3_n502GrupoChasisOk, P001C3_A354TagCHASIS
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

   }

   /// <summary>
   /// Supplies the cursor definitions and the row mapping for pr_default.
   /// </summary>
   public class pcambiaestadodtemasivo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions are the indices that executePrivate passes to execute, readNext and
         // close, so the order must stay 0 for the group select, 1 for the chassis select and 2
         // for the update.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on the first call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001C2;
          prmP001C2 = new Object[] {
          new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV8TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV11Folio",GXType.Decimal,10,0)
          };
          Object[] prmP001C3;
          prmP001C3 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          Object[] prmP001C4;
          prmP001C4 = new Object[] {
          new ParDef("@GrupoEstado",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P001C2", "SELECT [GrupoFolio], [TipoDTE], [tbCountry], [GrupoEstado] FROM [NorreRex] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [TipoDTE] = @AV8TipoDTE and [GrupoFolio] = @AV11Folio ORDER BY [tbCountry], [TipoDTE], [GrupoFolio] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001C2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001C3", "SELECT [tbCountry], [TipoDTE], [GrupoFolio], [NorreRexFolio], [GrupoChasisOk], [TagCHASIS] FROM [NorreRexChasis] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [GrupoFolio] = @GrupoFolio) AND ([NorreRexFolio] > 0) AND ([GrupoChasisOk] = 1) ORDER BY [tbCountry], [TipoDTE], [GrupoFolio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001C3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001C4", "UPDATE [NorreRex] SET [GrupoEstado]=@GrupoEstado  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001C4)
          };
       }
    }

    /// <summary>
    /// Copies the 1-based columns of the current row into the buffers registered in initialize;
    /// each wasNull call follows the read of the same column to set its null flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Null flags are kept only for NorreRexFolio and GrupoChasisOk; the other columns are
             // read without one.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getString(6, 17);
                return;
       }
    }

 }

}
