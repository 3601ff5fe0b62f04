/*
 * Updates the SiiCodeSignature of one DTESii row, chosen by country, document type and folio, and
 * records an event when it assigns a new value. executePrivate reads and locks the row through
 * cursor 0, decides the new value from the code argument, and writes it back through cursor 1. It
 * calls pcreaevento only when Op was set to "S". cleanup then commits the data stores, which makes
 * the update permanent and releases the row lock. The code argument comes back unchanged.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pcambiaestadosii : GXProcedure
	{
		public pcambiaestadosii( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		public pcambiaestadosii( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Follows the same copy-in, run, copy-back pattern as the other procedures; the code
		/// argument is only read.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref short aP1_TipoDTE ,
		                     ref long aP2_Folio ,
		                     ref string aP3_usrCod ,
		                     ref short aP4_code )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV8TipoDTE = aP1_TipoDTE;
			this.AV11Folio = aP2_Folio;
			this.AV14usrCod = aP3_usrCod;
			this.AV17code = aP4_code;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV10tbCountry;
			aP1_TipoDTE=this.AV8TipoDTE;
			aP2_Folio=this.AV11Folio;
			aP3_usrCod=this.AV14usrCod;
			aP4_code=this.AV17code;
		}

		/// <summary>
		/// Returns the code argument, which executePrivate never changes.
		/// </summary>
		public short executeUdp( ref string aP0_tbCountry ,
		                         ref short aP1_TipoDTE ,
		                         ref long aP2_Folio ,
		                         ref string aP3_usrCod )
		{
			execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_usrCod, ref aP4_code);
			return AV17code ;
		}

		/// <summary>
		/// Runs on a new instance whose context is configured from this one, passed to Submit with
		/// executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
		                           ref short aP1_TipoDTE ,
		                           ref long aP2_Folio ,
		                           ref string aP3_usrCod ,
		                           ref short aP4_code )
		{
			pcambiaestadosii objpcambiaestadosii;
			objpcambiaestadosii = new pcambiaestadosii();
			objpcambiaestadosii.AV10tbCountry = aP0_tbCountry;
			objpcambiaestadosii.AV8TipoDTE = aP1_TipoDTE;
			objpcambiaestadosii.AV11Folio = aP2_Folio;
			objpcambiaestadosii.AV14usrCod = aP3_usrCod;
			objpcambiaestadosii.AV17code = aP4_code;
			objpcambiaestadosii.context.SetSubmitInitialConfig(context);
			objpcambiaestadosii.initialize();
			Submit( executePrivateCatch,objpcambiaestadosii);
			aP0_tbCountry=this.AV10tbCountry;
			aP1_TipoDTE=this.AV8TipoDTE;
			aP2_Folio=this.AV11Folio;
			aP3_usrCod=this.AV14usrCod;
			aP4_code=this.AV17code;
		}

		/// <summary>
		/// Logs any exception under "Design" and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcambiaestadosii)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Op starts as "N"; only a branch that assigns a new value turns it to "S".
			AV20Op = "N";
			pr_default.execute(0, new Object[] {AV10tbCountry, AV8TipoDTE, AV11Folio});
			// The select matches only the given folio; the loop breaks after that row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15Folio = P001W2_A15Folio[0];
				A14TipoDTE = P001W2_A14TipoDTE[0];
				A1tbCountry = P001W2_A1tbCountry[0];
				A610SiiCodeSignature = P001W2_A610SiiCodeSignature[0];
				n610SiiCodeSignature = P001W2_n610SiiCodeSignature[0];
				A67SiiEstado = P001W2_A67SiiEstado[0];
				n67SiiEstado = P001W2_n67SiiEstado[0];
				// Keeps the previous candidate value before this row is processed.
				OV16SiiCodeSignature = AV16SiiCodeSignature;
				// A code of 0 asks for the automatic step: 4 or 5 becomes 6, and anything else
				// becomes 4. So a row at 5 moves to 6, and a row at 0 moves to 4.
				if ( 0 == AV17code )
				{
					if ( ( A610SiiCodeSignature == 4 ) || ( A610SiiCodeSignature == 5 ) )
					{
						AV16SiiCodeSignature = 6;
					}
					else
					{
						AV16SiiCodeSignature = 4;
					}
					A610SiiCodeSignature = AV16SiiCodeSignature;
					n610SiiCodeSignature = false;
					AV9SiiEstado = A67SiiEstado;
					// The reason text carries the new value rendered by StringUtil.Str with length
					// 2 and no decimals.
					AV15DTEEventoMotivo = "Cambia SII a " + StringUtil.Str( (decimal)(AV16SiiCodeSignature), 2, 0);
					AV20Op = "S";
				}
				else
				{
					// A nonzero code is assigned only to a row whose value is 0. With code 7 and a
					// stored 3, nothing changes and Op stays "N".
					if ( 0 == A610SiiCodeSignature )
					{
						A610SiiCodeSignature = AV17code;
						n610SiiCodeSignature = false;
						AV9SiiEstado = A67SiiEstado;
						AV15DTEEventoMotivo = "Asigna SII " + StringUtil.Str( (decimal)(AV17code), 4, 0);
						AV20Op = "S";
					}
				}
				// The update runs for every found row, even when no branch changed the value, and
				// then writes back what was read. parms[0] decides whether setParameters binds
				// NULL.
				pr_default.execute(1, new Object[] {n610SiiCodeSignature, A610SiiCodeSignature, A1tbCountry, A14TipoDTE, A15Folio});
				pr_default.close(1);
				// Marks DTESii as updated in the smart cache provider.
				dsDefault.SmartCacheProvider.SetUpdated("DTESii");
				break;
			}
			pr_default.close(0);
			// The event receives the SiiEstado read from the row, the user code and the reason
			// built in the chosen branch.
			if ( StringUtil.StrCmp(AV20Op, "S") == 0 )
			{
				new pcreaevento(context ).execute( ref  AV10tbCountry, ref  AV8TipoDTE, ref  AV11Folio, ref  AV9SiiEstado, ref  AV14usrCod, ref  AV15DTEEventoMotivo) ;
			}
			this.cleanup();
		}

		/// <summary>
		/// The commit comes first, so the update, read under a row lock, is made permanent before
		/// connections close.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcambiaestadosii",pr_default);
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
		/// AV16SiiCodeSignature starts at 4. Cursor 1 returns no columns, so its buffer entry below
		/// is an empty array.
		/// </summary>
		public override void initialize( )
		{
			AV20Op = "";
			scmdbuf = "";
			P001W2_A15Folio = new long[1] ;
			P001W2_A14TipoDTE = new short[1] ;
			P001W2_A1tbCountry = new string[] {""} ;
			P001W2_A610SiiCodeSignature = new short[1] ;
			P001W2_n610SiiCodeSignature = new bool[] {false} ;
			P001W2_A67SiiEstado = new string[] {""} ;
			P001W2_n67SiiEstado = new bool[] {false} ;
			A1tbCountry = "";
			A67SiiEstado = "";
			AV16SiiCodeSignature = 4;
			AV9SiiEstado = "";
			AV15DTEEventoMotivo = "";
			pr_default = new DataStoreProvider(context, new pcambiaestadosii__default(),
			   new Object[][] {
			       new Object[] {
			      P001W2_A15Folio, P001W2_A14TipoDTE, P001W2_A1tbCountry, P001W2_A610SiiCodeSignature, P001W2_n610SiiCodeSignature, P001W2_A67SiiEstado, P001W2_n67SiiEstado
			      }
			      , new Object[] {
			      }
			   }
			);
			context.Gx_err = 0;
		}

		private short AV8TipoDTE ;
		private short AV17code ;
		private short A14TipoDTE ;
		private short A610SiiCodeSignature ;
		private short OV16SiiCodeSignature ;
		private short AV16SiiCodeSignature ;
		private long AV11Folio ;
		private long A15Folio ;
		private string AV10tbCountry ;
		private string AV14usrCod ;
		private string AV20Op ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A67SiiEstado ;
		private string AV9SiiEstado ;
		private string AV15DTEEventoMotivo ;
		private bool n610SiiCodeSignature ;
		private bool n67SiiEstado ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private short aP1_TipoDTE ;
		private long aP2_Folio ;
		private string aP3_usrCod ;
		private short aP4_code ;
		private IDataStoreProvider pr_default ;
		private long[] P001W2_A15Folio ;
		private short[] P001W2_A14TipoDTE ;
		private string[] P001W2_A1tbCountry ;
		private short[] P001W2_A610SiiCodeSignature ;
		private bool[] P001W2_n610SiiCodeSignature ;
		private string[] P001W2_A67SiiEstado ;
		private bool[] P001W2_n67SiiEstado ;
	}
}
