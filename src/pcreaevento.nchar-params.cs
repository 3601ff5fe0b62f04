/*
 * Appends one event row to DTESIIEventos for a document identified by country, document type and
 * folio. executePrivate reads the highest existing event ID for that document through cursor 0 and
 * uses the next number, or 1 when none exist. It then inserts the user, date, time, estado and
 * reason through cursor 1. The date and time are taken in initialize, so they mark when the call
 * started. An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message; otherwise Gx_err
 * is 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public class pcreaevento : GXProcedure {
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
		/// <summary>
		/// Standalone use: own context and data stores, IsMain set to true, and "Bravarex" as the
		/// default theme.
		/// </summary>
		public pcreaevento( )
		{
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
		/// Nested use, as from pcambiaestadosii: shares the caller's context, and cleanup leaves
		/// its connections open.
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

		public string executeUdp( ref string aP0_tbCountry ,
								  ref short aP1_TipoDTE ,
								  ref long aP2_Folio ,
								  ref string aP3_SiiEstado ,
								  ref string aP4_usrCod )
		{
			// The sixth argument is the aP5_DTEEventoMotivo field, which this class never assigns,
			// so null is passed as the reason and then returned.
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
			// The write-backs read this instance's fields, not the queued instance's.
			Submit( executePrivateCatch,objpcreaevento);
			aP0_tbCountry=this.AV10tbCountry;
			aP1_TipoDTE=this.AV8TipoDTE;
			aP2_Folio=this.AV11Folio;
			aP3_SiiEstado=this.AV9SiiEstado;
			aP4_usrCod=this.AV14usrCod;
			aP5_DTEEventoMotivo=this.AV15DTEEventoMotivo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcreaevento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// 0 marks "no event found" for the check after the loop.
			AV13DTEEventoID = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {AV10tbCountry, AV8TipoDTE, AV11Folio});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1tbCountry = P001B2_A1tbCountry[0];
				A14TipoDTE = P001B2_A14TipoDTE[0];
				A15Folio = P001B2_A15Folio[0];
				A457DTEEventoID = P001B2_A457DTEEventoID[0];
				// The next ID is the highest plus one, so a highest of 3 gives 4. The cast is to
				// short, so a highest of 32767 wraps to -32768.
				AV13DTEEventoID = (short)(A457DTEEventoID+1);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// When there are no existing events the ID is still 0 and becomes 1. A stored highest
			// of -1 also yields 0 and so becomes 1.
			if ( (0==AV13DTEEventoID) )
			{
				AV13DTEEventoID = 1;
			}
			// The key comes from the arguments rather than from the row read, since there may be
			// no row.
			A1tbCountry = AV10tbCountry;
			A14TipoDTE = AV8TipoDTE;
			A15Folio = AV11Folio;
			A457DTEEventoID = AV13DTEEventoID;
			A458DTEEventoUsuario = AV14usrCod;
			// Each n flag set to false means the column is written as a value, not as NULL.
			n458DTEEventoUsuario = false;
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
			// Flags the DTESIIEventos table as changed in the smart cache.
			dsDefault.SmartCacheProvider.SetUpdated("DTESIIEventos") ;
			// A status of 1 from the insert cursor counts as not written. The message comes from
			// the context's GXM_noupdate text.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
			// Commits the insert. Connections are closed only when standalone, then ExitApp runs.
			context.CommitDataStores("pcreaevento", pr_default);
			CloseOpenCursors();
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
			// Cursor 0's four result columns are bound in order to slot 0 of these arrays. The
			// insert has no outputs.
			pr_default = new DataStoreProvider(context, new pcreaevento__default(),
				new Object[][] {
					new Object[] {
					P001B2_A1tbCountry, P001B2_A14TipoDTE, P001B2_A15Folio, P001B2_A457DTEEventoID
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			// Today and the local time are read here, before executePrivate, and become the
			// event's date and time columns.
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies pcreaevento's two statements: a select of the latest event for a document, and the
	/// insert of a new one.
	/// </summary>
	public class pcreaevento__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// This field is static, so the definitions are shared by all instances once built.
		/// </summary>
		private static CursorDef[] def ;

		/// <summary>
		/// Cursor order matters: index 0 is the read loop and index 1 the insert, matching the
		/// numbers passed to pr_default.execute and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions are built only on the first call; later calls reuse them.
			if ( def == null )
			{
				Object[] prmP001B2;
				// Parameter sizes bound the values: country is 3 characters, type 3 digits, folio
				// 10 digits.
				prmP001B2 = new Object[] {
				new ParDef("@AV10tbCountry", GXType.NChar,3,0) ,
				new ParDef("@AV8TipoDTE", GXType.Int16,3,0) ,
				new ParDef("@AV11Folio", GXType.Int64,10,0)
				} ;
				Object[] prmP001B3;
				// The five event columns are nullable. In the argument array each value is
				// preceded by its n flag, which decides whether NULL is sent instead.
				prmP001B3 = new Object[] {
				new ParDef("@tbCountry", GXType.NChar,3,0) ,
				new ParDef("@TipoDTE", GXType.Int16,3,0) ,
				new ParDef("@Folio", GXType.Int64,10,0) ,
				new ParDef("@DTEEventoID", GXType.Int16,4,0) ,
				new ParDef("@DTEEventoUsuario", GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@DTEEventoFecha", GXType.Date,8,0){Nullable=true} ,
				new ParDef("@DTEEventoHora", GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@DTEEventoEstado", GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@DTEEventoMotivo", GXType.NChar,30,0){Nullable=true}
				} ;
				// The select uses WITH (NOLOCK), so it reads without waiting on other writers'
				// locks, and it uses cache frequency OFF.
				def= new CursorDef[] {
					new CursorDef("P001B2", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEEventoID] FROM [DTESIIEventos] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry and [TipoDTE] = @AV8TipoDTE and [Folio] = @AV11Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [DTEEventoID] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001B3", "INSERT INTO [DTESIIEventos]([tbCountry], [TipoDTE], [Folio], [DTEEventoID], [DTEEventoUsuario], [DTEEventoFecha], [DTEEventoHora], [DTEEventoEstado], [DTEEventoMotivo]) VALUES(@tbCountry, @TipoDTE, @Folio, @DTEEventoID, @DTEEventoUsuario, @DTEEventoFecha, @DTEEventoHora, @DTEEventoEstado, @DTEEventoMotivo)", GxErrorMask.GX_NOMASK,prmP001B3)
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the single-slot buffers. The rslt columns are 1-based, and
		/// the country is read as 3 characters.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Only cursor 0 returns rows; the insert has no results to map.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
			}
		}

	}

}
