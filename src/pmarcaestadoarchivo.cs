/*
 * Sets the ArchivoProcesado state on the ERPArchivosProcesados rows whose ArchivosLinea matches a
 * given key, through one parameterized UPDATE. The caller passes the key and the new state by
 * reference. execute copies them into fields and builds the data store provider in initialize. It
 * then runs the update in executePrivate and finishes through cleanup, which commits. The helper
 * class defines the single cursor that the provider runs as cursor 0.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	
	/// <summary>
	/// GeneXus Procedure.
	/// </summary>
	public class pmarcaestadoarchivo : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// This constructor creates its own context, so IsMain is true and cleanup also closes the
		/// connections.
		/// </summary>
		public pmarcaestadoarchivo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// This constructor shares the caller's context, and IsMain false leaves the connections
		/// open for the caller.
		/// </summary>
		public pmarcaestadoarchivo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref int aP0_ArchivosLinea ,
							ref short aP1_ArchivoProcesado )
		{
			this.AV8ArchivosLinea = aP0_ArchivosLinea;
			this.AV9ArchivoProcesado = aP1_ArchivoProcesado;
			initialize();
			executePrivate();
			aP0_ArchivosLinea=this.AV8ArchivosLinea;
			aP1_ArchivoProcesado=this.AV9ArchivoProcesado;
		}

		public short executeUdp( ref int aP0_ArchivosLinea )
		{
			execute(ref aP0_ArchivosLinea, ref aP1_ArchivoProcesado);
			return AV9ArchivoProcesado ;
		}

		/// <summary>
		/// The arguments are copied into a new instance that Submit runs through
		/// executePrivateCatch; the ref values written back come from this instance's fields, not
		/// the submitted one.
		/// </summary>
		public void executeSubmit( ref int aP0_ArchivosLinea ,
								ref short aP1_ArchivoProcesado )
		{
			pmarcaestadoarchivo objpmarcaestadoarchivo;
			objpmarcaestadoarchivo = new pmarcaestadoarchivo();
			objpmarcaestadoarchivo.AV8ArchivosLinea = aP0_ArchivosLinea;
			objpmarcaestadoarchivo.AV9ArchivoProcesado = aP1_ArchivoProcesado;
			objpmarcaestadoarchivo.context.SetSubmitInitialConfig(context);
			objpmarcaestadoarchivo.initialize();
			Submit( executePrivateCatch,objpmarcaestadoarchivo);
			aP0_ArchivosLinea=this.AV8ArchivosLinea;
			aP1_ArchivoProcesado=this.AV9ArchivoProcesado;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pmarcaestadoarchivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the failure still reaches Submit.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A false null flag makes the nullable @ArchivoProcesado parameter receive
			// AV9ArchivoProcesado instead of NULL.
			n326ArchivoProcesado = false;
			/* Using cursor P002R2 */
			pr_default.execute(0, new Object[] {n326ArchivoProcesado, AV9ArchivoProcesado, AV8ArchivosLinea});
			pr_default.close(0);
			// Marks the table as changed in the smart cache so that cached reads of it are not
			// reused.
			dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pmarcaestadoarchivo", pr_default);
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
			// pr_default exists only after this call, so initialize must run before
			// executePrivate.
			pr_default = new DataStoreProvider(context, new pmarcaestadoarchivo__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas */
			context.Gx_err = 0;
		}

		private short AV9ArchivoProcesado ;
		private short A326ArchivoProcesado ;
		private int AV8ArchivosLinea ;
		private bool n326ArchivoProcesado ;
		private IGxDataStore dsAppBravarex;
		private IGxDataStore dsLanrabex;
		private IGxDataStore dsUserCore;
		private IGxDataStore dsDefault;
		private int aP0_ArchivosLinea ;
		private short aP1_ArchivoProcesado ;
		private IDataStoreProvider pr_default;
	}

	public class pmarcaestadoarchivo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so it is built on the first getCursors call and shared by every
			// instance.
			if ( def == null )
			{
				Object[] prmP002R2 ;
				 prmP002R2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AV8ArchivosLinea",GXType.Int32,8,0)
				};
				// Example: key 42 and state 1 set ArchivoProcesado to 1 on every row with
				// ArchivosLinea 42; if no row matches, nothing changes.
				def = new CursorDef[] {
				new CursorDef("P002R2", "UPDATE [ERPArchivosProcesados] SET [ArchivoProcesado]=@ArchivoProcesado  WHERE [ArchivosLinea] = @AV8ArchivosLinea", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP002R2)
				};
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
		}
	}

}
