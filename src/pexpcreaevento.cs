/*
 * Appends one event row to ExportacionEvento for a document type and folio, numbering it one above
 * the highest event ID already stored for that pair. execute, or the instance handed to Submit by
 * executeSubmit, fills the argument fields, and initialize binds the result buffers to the two
 * cursors of pexpcreaevento__default. executePrivate first reads the top ID through cursor 0 and
 * then inserts through cursor 1. The new row carries a fixed motive and state, the server's time
 * and date, and the given user, and the table's smart cache entry is then marked updated.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class pexpcreaevento : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, so IsMain
		/// is true and cleanup later closes that context's connections; initialize runs here and
		/// again in execute.
		/// </summary>
		public pexpcreaevento() {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
			initialize();
		}

		/// <summary>
		/// Constructor for calls made inside a caller's context: IsMain is false, so cleanup leaves
		/// the shared connections open. initialize is not run here; execute runs it before the work
		/// starts.
		/// </summary>
		public pexpcreaevento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_tbCountry ,
							 long aP1_FolioDocumento ,
							 short aP2_TipoDocumento ,
							 string aP3_Usuario )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV9FolioDocumento = aP1_FolioDocumento;
			this.AV8TipoDocumento = aP2_TipoDocumento;
			this.AV11Usuario = aP3_Usuario;
			// initialize resets the buffers and builds a new pr_default before each run, so the
			// arguments must be assigned first and the cursors used afterwards.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_tbCountry ,
									long aP1_FolioDocumento ,
									short aP2_TipoDocumento ,
									string aP3_Usuario )
		{
			pexpcreaevento objpexpcreaevento;
			// The work runs on a separate instance handed to Submit with executePrivateCatch as
			// callback; that instance gets its own context, configured from this one by
			// SetSubmitInitialConfig.
			objpexpcreaevento = new pexpcreaevento();
			objpexpcreaevento.AV10tbCountry = aP0_tbCountry;
			objpexpcreaevento.AV9FolioDocumento = aP1_FolioDocumento;
			objpexpcreaevento.AV8TipoDocumento = aP2_TipoDocumento;
			objpexpcreaevento.AV11Usuario = aP3_Usuario;
			objpexpcreaevento.context.SetSubmitInitialConfig(context);
			objpexpcreaevento.initialize();
			Submit( executePrivateCatch,objpexpcreaevento);
		}

		/// <summary>
		/// Callback used by Submit: an exception from the run is written to the event log under the
		/// "Design" source and then rethrown unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pexpcreaevento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00222 */
			pr_default.execute(0, new Object[] {AV8TipoDocumento, AV9FolioDocumento});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A21ExpDTETipo = P00222_A21ExpDTETipo[0];
				A22ExpDTEFolio = P00222_A22ExpDTEFolio[0];
				A23ExpEventoID = P00222_A23ExpEventoID[0];
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// If no row matched, A23ExpEventoID keeps the value it already had, 0 on a new
			// instance, so the first event of a document gets ID 1. Example: stored IDs 1, 2 and 3
			// make the query return 3, and the new row gets 4.
			A23ExpEventoID = (short)(A23ExpEventoID+1);
			A21ExpDTETipo = AV8TipoDocumento;
			A22ExpDTEFolio = AV9FolioDocumento;
			A24ExpEventoMotivo = "AUTOMATICO";
			A25ExpEventoEstado = "WA";
			// The time is kept as text; the insert parameter for it allows 8 characters.
			A26ExpEventoHora = context.localUtil.TToC( DateTimeUtil.ServerTime( context, dsDefault), 3, false);
			A27ExpEventoFecha = DateTimeUtil.ServerDate( context, dsDefault);
			A28ExpEventoUsuario = AV11Usuario;
			/* Using cursor P00223 */
			pr_default.execute(1, new Object[] {A21ExpDTETipo, A22ExpDTEFolio, A23ExpEventoID, A24ExpEventoMotivo, A25ExpEventoEstado, A26ExpEventoHora, A27ExpEventoFecha, A28ExpEventoUsuario});
			pr_default.close(1);
			// Marks ExportacionEvento as changed in the Default store's smart cache after the
			// insert.
			dsDefault.SmartCacheProvider.SetUpdated("ExportacionEvento") ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance (IsMain); ExitApp runs in both
		/// cases.
		/// </summary>
		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			P00222_A21ExpDTETipo = new short[1] ;
			P00222_A22ExpDTEFolio = new long[1] ;
			P00222_A23ExpEventoID = new short[1] ;
			A24ExpEventoMotivo = "";
			A25ExpEventoEstado = "";
			A26ExpEventoHora = "";
			A27ExpEventoFecha = DateTime.MinValue;
			A28ExpEventoUsuario = "";
			// Buffer lists follow the cursor indexes: the three arrays at index 0 receive cursor
			// 0's columns in the order getResults writes them, and index 1 is empty because the
			// insert returns no rows.
			pr_default = new DataStoreProvider(context, new pexpcreaevento__default(),
				new Object[][] {
					new Object[] {
					P00222_A21ExpDTETipo, P00222_A22ExpDTEFolio, P00222_A23ExpEventoID
					}
					, new Object[] {
					}
				}
			);
		}

		private short A21ExpDTETipo ;
		private short A23ExpEventoID ;
		private long A22ExpDTEFolio ;
		private long AV9FolioDocumento ;
		private string A24ExpEventoMotivo ;
		private string A25ExpEventoEstado ;
		private string A26ExpEventoHora ;
		private string AV11Usuario ;
		private DateTime A27ExpEventoFecha ;
		private string AV10tbCountry ;
		private short AV8TipoDocumento ;
		private string A28ExpEventoUsuario ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00222_A21ExpDTETipo ;
		private long[] P00222_A22ExpDTEFolio ;
		private short[] P00222_A23ExpEventoID ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter types and column readers for pexpcreaevento; a cursor's
	/// position in getCursors is the index passed to pr_default.
	/// </summary>
	public class pexpcreaevento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 0 is the read of the top event ID and index 1 the insert, matching the numbers
			// used in executePrivate.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			 };
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by every instance of
			// this helper.
			if ( def == null )
			{
				Object[] prmP00222;
				prmP00222 = new Object[] {
					new ParDef("@AV8TipoDTE",GXType.Int16,3,0) ,
					new ParDef("@AV11Folio",GXType.Decimal,10,0)
				};
				Object[] prmP00223;
				prmP00223 = new Object[] {
					new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
					new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
					new ParDef("@ExpEventoID",GXType.Int16,4,0) ,
					new ParDef("@ExpEventoMotivo",GXType.NVarChar,30,0) ,
					new ParDef("@ExpEventoEstado",GXType.NVarChar,2,0) ,
					new ParDef("@ExpEventoHora",GXType.NVarChar,8,0) ,
					new ParDef("@ExpEventoFecha",GXType.Date,8,0) ,
					new ParDef("@ExpEventoUsuario",GXType.NVarChar,30,0)
				};
				// The SELECT runs WITH (NOLOCK), so it reads without taking shared locks on
				// ExportacionEvento.
				def = new CursorDef[] {
					new CursorDef("P00222", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpEventoID] FROM [ExportacionEvento] WITH (NOLOCK) WHERE [ExpDTETipo] = @AV8TipoDTE and [ExpDTEFolio] = @AV11Folio ORDER BY [ExpDTETipo], [ExpDTEFolio], [ExpEventoID] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00222,1,GxCacheFrequency.OFF,false,true)
					,new CursorDef("P00223", "INSERT INTO [ExportacionEvento]([ExpDTETipo], [ExpDTEFolio], [ExpEventoID], [ExpEventoMotivo], [ExpEventoEstado], [ExpEventoHora], [ExpEventoFecha], [ExpEventoUsuario]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpEventoID, @ExpEventoMotivo, @ExpEventoEstado, @ExpEventoHora, @ExpEventoFecha, @ExpEventoUsuario)", GxErrorMask.GX_NOMASK, prmP00223)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the three selected columns, by 1-based position, into the buffers
				// registered for cursor 0.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}

		 static CursorDef[] def ;
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Neither cursor has nullable parameters, so the base class binds them in the order of
			// their ParDef lists.
			base.setParameters(cursor, stmt, parms);
		}
	} ;
}
