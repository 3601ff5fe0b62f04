/*
 * Updates one row of the DTESii table, matched on country, document type and folio, by writing
 * eleven dispatch and transport columns from the caller's values. A caller invokes execute,
 * executeUdp or executeSubmit. Each copies the arguments into AV fields, calls initialize to build
 * the data provider, and runs executePrivate. executePrivate sends the values through cursor 0 of
 * pactuaizagd__default, marks the table as changed in the smart cache, and then commits in
 * cleanup. The helper class builds the parameterized UPDATE statement once and shares it across
 * instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pactuaizagd : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// that cleanup later closes the connections this instance opened.
      /// </summary>
      public pactuaizagd( )
      {
         /* Constructor for default context */
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pactuaizagd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All arguments are ref but executePrivate never changes the AV fields, so each argument
      /// comes back with the value it was given.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref DateTime aP3_GrupoFchLlegada ,
                           ref DateTime aP4_GrupoFchSalida ,
                           ref string aP5_GrupoHraSalida ,
                           ref short aP6_GrupoIndServicio ,
                           ref short aP7_GrupoIndTraslado ,
                           ref string aP8_GrupoNombreChofer ,
                           ref string aP9_GrupoPatente ,
                           ref string aP10_GrupoPatenteCarro ,
                           ref string aP11_GrupoRutChofer ,
                           ref string aP12_GrupoRutTrans ,
                           ref short aP13_GrupoTipoDespacho )
      {
         this.AV21tbCountry = aP0_tbCountry;
         this.AV10TipoDTE = aP1_TipoDTE;
         this.AV9Folio = aP2_Folio;
         this.AV19GrupoFchLlegada = aP3_GrupoFchLlegada;
         this.AV17GrupoFchSalida = aP4_GrupoFchSalida;
         this.AV18GrupoHraSalida = aP5_GrupoHraSalida;
         this.AV12GrupoIndServicio = aP6_GrupoIndServicio;
         this.AV11GrupoIndTraslado = aP7_GrupoIndTraslado;
         this.AV16GrupoNombreChofer = aP8_GrupoNombreChofer;
         this.AV13GrupoPatente = aP9_GrupoPatente;
         this.AV20GrupoPatenteCarro = aP10_GrupoPatenteCarro;
         this.AV15GrupoRutChofer = aP11_GrupoRutChofer;
         this.AV14GrupoRutTrans = aP12_GrupoRutTrans;
         this.AV8GrupoTipoDespacho = aP13_GrupoTipoDespacho;
         // initialize must run before executePrivate because it creates pr_default, the provider
         // that runs the UPDATE.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV21tbCountry;
         aP1_TipoDTE=this.AV10TipoDTE;
         aP2_Folio=this.AV9Folio;
         aP3_GrupoFchLlegada=this.AV19GrupoFchLlegada;
         aP4_GrupoFchSalida=this.AV17GrupoFchSalida;
         aP5_GrupoHraSalida=this.AV18GrupoHraSalida;
         aP6_GrupoIndServicio=this.AV12GrupoIndServicio;
         aP7_GrupoIndTraslado=this.AV11GrupoIndTraslado;
         aP8_GrupoNombreChofer=this.AV16GrupoNombreChofer;
         aP9_GrupoPatente=this.AV13GrupoPatente;
         aP10_GrupoPatenteCarro=this.AV20GrupoPatenteCarro;
         aP11_GrupoRutChofer=this.AV15GrupoRutChofer;
         aP12_GrupoRutTrans=this.AV14GrupoRutTrans;
         aP13_GrupoTipoDespacho=this.AV8GrupoTipoDespacho;
      }

      /// <summary>
      /// Has no fourteenth parameter. The aP13_GrupoTipoDespacho passed below is the class field of
      /// that name, so the TipoDespacho written is whatever that field holds, and the returned
      /// AV8GrupoTipoDespacho is that same value.
      /// </summary>
      public short executeUdp( ref string aP0_tbCountry ,
                               ref short aP1_TipoDTE ,
                               ref long aP2_Folio ,
                               ref DateTime aP3_GrupoFchLlegada ,
                               ref DateTime aP4_GrupoFchSalida ,
                               ref string aP5_GrupoHraSalida ,
                               ref short aP6_GrupoIndServicio ,
                               ref short aP7_GrupoIndTraslado ,
                               ref string aP8_GrupoNombreChofer ,
                               ref string aP9_GrupoPatente ,
                               ref string aP10_GrupoPatenteCarro ,
                               ref string aP11_GrupoRutChofer ,
                               ref string aP12_GrupoRutTrans )
      {
         execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_GrupoFchLlegada, ref aP4_GrupoFchSalida, ref aP5_GrupoHraSalida, ref aP6_GrupoIndServicio, ref aP7_GrupoIndTraslado, ref aP8_GrupoNombreChofer, ref aP9_GrupoPatente, ref aP10_GrupoPatenteCarro, ref aP11_GrupoRutChofer, ref aP12_GrupoRutTrans, ref aP13_GrupoTipoDespacho);
         return AV8GrupoTipoDespacho ;
      }

      /// <summary>
      /// Runs the update through Submit on a separate instance that the default constructor creates
      /// with its own context and IsMain true.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_TipoDTE ,
                                 ref long aP2_Folio ,
                                 ref DateTime aP3_GrupoFchLlegada ,
                                 ref DateTime aP4_GrupoFchSalida ,
                                 ref string aP5_GrupoHraSalida ,
                                 ref short aP6_GrupoIndServicio ,
                                 ref short aP7_GrupoIndTraslado ,
                                 ref string aP8_GrupoNombreChofer ,
                                 ref string aP9_GrupoPatente ,
                                 ref string aP10_GrupoPatenteCarro ,
                                 ref string aP11_GrupoRutChofer ,
                                 ref string aP12_GrupoRutTrans ,
                                 ref short aP13_GrupoTipoDespacho )
      {
         pactuaizagd objpactuaizagd;
         objpactuaizagd = new pactuaizagd();
         objpactuaizagd.AV21tbCountry = aP0_tbCountry;
         objpactuaizagd.AV10TipoDTE = aP1_TipoDTE;
         objpactuaizagd.AV9Folio = aP2_Folio;
         objpactuaizagd.AV19GrupoFchLlegada = aP3_GrupoFchLlegada;
         objpactuaizagd.AV17GrupoFchSalida = aP4_GrupoFchSalida;
         objpactuaizagd.AV18GrupoHraSalida = aP5_GrupoHraSalida;
         objpactuaizagd.AV12GrupoIndServicio = aP6_GrupoIndServicio;
         objpactuaizagd.AV11GrupoIndTraslado = aP7_GrupoIndTraslado;
         objpactuaizagd.AV16GrupoNombreChofer = aP8_GrupoNombreChofer;
         objpactuaizagd.AV13GrupoPatente = aP9_GrupoPatente;
         objpactuaizagd.AV20GrupoPatenteCarro = aP10_GrupoPatenteCarro;
         objpactuaizagd.AV15GrupoRutChofer = aP11_GrupoRutChofer;
         objpactuaizagd.AV14GrupoRutTrans = aP12_GrupoRutTrans;
         objpactuaizagd.AV8GrupoTipoDespacho = aP13_GrupoTipoDespacho;
         // Carries this instance's context settings into the new instance's context before it is
         // initialized and submitted.
         objpactuaizagd.context.SetSubmitInitialConfig(context);
         objpactuaizagd.initialize();
         // Submit hands the new object to executePrivateCatch as its state, so the UPDATE and
         // commit run against that object's provider and context.
         Submit( executePrivateCatch,objpactuaizagd);
         // The values copied back come from this instance's fields, not from the submitted object,
         // so they reflect whatever this instance last held.
         aP0_tbCountry=this.AV21tbCountry;
         aP1_TipoDTE=this.AV10TipoDTE;
         aP2_Folio=this.AV9Folio;
         aP3_GrupoFchLlegada=this.AV19GrupoFchLlegada;
         aP4_GrupoFchSalida=this.AV17GrupoFchSalida;
         aP5_GrupoHraSalida=this.AV18GrupoHraSalida;
         aP6_GrupoIndServicio=this.AV12GrupoIndServicio;
         aP7_GrupoIndTraslado=this.AV11GrupoIndTraslado;
         aP8_GrupoNombreChofer=this.AV16GrupoNombreChofer;
         aP9_GrupoPatente=this.AV13GrupoPatente;
         aP10_GrupoPatenteCarro=this.AV20GrupoPatenteCarro;
         aP11_GrupoRutChofer=this.AV15GrupoRutChofer;
         aP12_GrupoRutTrans=this.AV14GrupoRutTrans;
         aP13_GrupoTipoDespacho=this.AV8GrupoTipoDespacho;
      }

      /// <summary>
      /// Casts the state back to the submitted instance and runs its update. Any exception is
      /// written to the event log under "Design" and then rethrown, so the failure still reaches
      /// the caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pactuaizagd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Sends the update, releases the cursor, invalidates the cached table, and commits, in that
      /// order.
      /// </summary>
      void executePrivate( )
      {
         // Clearing every null flag makes the UPDATE write the given values, never NULL, so an
         // empty string or DateTime.MinValue is stored as that value rather than as a null column.
         n826PatenteCarro = false;
         n825FchLlegada = false;
         n824HraSalida = false;
         n823FchSalida = false;
         n42NombreChofer = false;
         n41RutChofer = false;
         n40RutTrans = false;
         n39Patente = false;
         n19IndServicio = false;
         n18IndTraslado = false;
         n17TipoDespacho = false;
         /* Using cursor P002Y2 */
         pr_default.execute(0, new Object[] {n826PatenteCarro, AV20GrupoPatenteCarro, n825FchLlegada, AV19GrupoFchLlegada, n824HraSalida, AV18GrupoHraSalida, n823FchSalida, AV17GrupoFchSalida, n42NombreChofer, AV16GrupoNombreChofer, n41RutChofer, AV15GrupoRutChofer, n40RutTrans, AV14GrupoRutTrans, n39Patente, AV13GrupoPatente, n19IndServicio, AV12GrupoIndServicio, n18IndTraslado, AV11GrupoIndTraslado, n17TipoDespacho, AV8GrupoTipoDespacho, AV21tbCountry, AV10TipoDTE, AV9Folio});
         pr_default.close(0);
         // Marks DTESii as updated in the smart cache so that later cached reads of that table do
         // not return the rows as they were before this update.
         dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
         cleanup();
      }

      /// <summary>
      /// Commits before cursors and connections are closed, so the update is persisted under the
      /// "pactuaizagd" name. ExitApp runs last in both standalone and nested use.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pactuaizagd",pr_default);
         CloseOpenCursors();
         // Only the standalone instance closes connections, because a nested call shares its
         // caller's open connections.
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
      /// Resets the A fields to empty or minimum values and builds the provider. The provider gets
      /// one empty result buffer, because cursor 0 is an update that returns no rows.
      /// </summary>
      public override void initialize( )
      {
         A826PatenteCarro = "";
         A825FchLlegada = DateTime.MinValue;
         A824HraSalida = "";
         A823FchSalida = DateTime.MinValue;
         A42NombreChofer = "";
         A41RutChofer = "";
         A40RutTrans = "";
         A39Patente = "";
         pr_default = new DataStoreProvider(context, new pactuaizagd__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the caller's arguments, which are sent as parameters. A fields are reset in
      /// initialize.
      /// </summary>
      private short AV10TipoDTE ;
      private short AV12GrupoIndServicio ;
      private short AV11GrupoIndTraslado ;
      private short AV8GrupoTipoDespacho ;
      private short A19IndServicio ;
      private short A18IndTraslado ;
      private short A17TipoDespacho ;
      private long AV9Folio ;
      private string AV21tbCountry ;
      private string AV18GrupoHraSalida ;
      private string AV16GrupoNombreChofer ;
      private string AV13GrupoPatente ;
      private string AV20GrupoPatenteCarro ;
      private string AV15GrupoRutChofer ;
      private string AV14GrupoRutTrans ;
      private string A826PatenteCarro ;
      private string A824HraSalida ;
      private string A42NombreChofer ;
      private string A41RutChofer ;
      private string A40RutTrans ;
      private string A39Patente ;
      private DateTime AV19GrupoFchLlegada ;
      private DateTime AV17GrupoFchSalida ;
      private DateTime A825FchLlegada ;
      private DateTime A823FchSalida ;
      /// <summary>
      /// Null indicators for each updatable column. executePrivate sets all of them to false before
      /// the update.
      /// </summary>
      private bool n826PatenteCarro ;
      private bool n825FchLlegada ;
      private bool n824HraSalida ;
      private bool n823FchSalida ;
      private bool n42NombreChofer ;
      private bool n41RutChofer ;
      private bool n40RutTrans ;
      private bool n39Patente ;
      private bool n19IndServicio ;
      private bool n18IndTraslado ;
      private bool n17TipoDespacho ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider created in initialize that runs cursor 0 of pactuaizagd__default. It stays null
      /// until initialize has run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string aP0_tbCountry ;
      private short aP1_TipoDTE ;
      private long aP2_Folio ;
      private DateTime aP3_GrupoFchLlegada ;
      private DateTime aP4_GrupoFchSalida ;
      private string aP5_GrupoHraSalida ;
      private short aP6_GrupoIndServicio ;
      private short aP7_GrupoIndTraslado ;
      private string aP8_GrupoNombreChofer ;
      private string aP9_GrupoPatente ;
      private string aP10_GrupoPatenteCarro ;
      private string aP11_GrupoRutChofer ;
      private string aP12_GrupoRutTrans ;
      private short aP13_GrupoTipoDespacho ;
   }

   /// <summary>
   /// Supplies the single UPDATE cursor used by pactuaizagd, along with its parameter definitions
   /// and parameter binding.
   /// </summary>
   public class pactuaizagd__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one UpdateCursor, so cursor index 0 in pr_default.execute refers to the P002Y2
      /// statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the statement definitions are built once when first needed and shared by every
      /// instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Skips the rebuild when def was already set by an earlier call.
         if ( def == null )
         {
            Object[] prmP002Y2;
            // Parameter order must match the order of the values in executePrivate's array. The
            // eleven SET parameters are nullable. The three key parameters are not: country is
            // NVarChar of length 3, TipoDTE is Int16, and Folio is a 10-digit Decimal, which holds
            // the long argument.
            prmP002Y2 = new Object[] {
            new ParDef("@PatenteCarro",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@FchLlegada",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@HraSalida",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@FchSalida",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@NombreChofer",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@RutChofer",GXType.NVarChar,10,0){Nullable=true} ,
            new ParDef("@RutTrans",GXType.NVarChar,10,0){Nullable=true} ,
            new ParDef("@Patente",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@IndServicio",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@IndTraslado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@TipoDespacho",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@AV21tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@AV10TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@AV9Folio",GXType.Decimal,10,0)
            };
            // The error mask includes GX_MASKFOREIGNKEY, which tells the provider to mask
            // foreign-key errors that this statement raises.
            def= new CursorDef[] {
                new CursorDef("P002Y2", "UPDATE [DTESii] SET [PatenteCarro]=@PatenteCarro, [FchLlegada]=@FchLlegada, [HraSalida]=@HraSalida, [FchSalida]=@FchSalida, [NombreChofer]=@NombreChofer, [RutChofer]=@RutChofer, [RutTrans]=@RutTrans, [Patente]=@Patente, [IndServicio]=@IndServicio, [IndTraslado]=@IndTraslado, [TipoDespacho]=@TipoDespacho  WHERE [tbCountry] = @AV21tbCountry and [TipoDTE] = @AV10TipoDTE and [Folio] = @AV9Folio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP002Y2)
             };
         }
      }

      /// <summary>
      /// Left empty because the update cursor produces no result columns to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Delegates to the base class, which binds the parameters of the given cursor from the parms
      /// array.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
