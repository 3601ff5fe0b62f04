/*
 * Changes the SII signature code on one document row, chosen by country, document type and folio,
 * and records an event when a change is made. executePrivate reads the first matching row through
 * cursor 0 and picks the new code from the code argument and the row's current value. It writes
 * the code back through cursor 1 and marks the DTESii cache as updated. AV20Op carries the
 * decision to the later pcreaevento call, which receives the row's estado as it was read. cleanup
 * then commits the data stores, closes connections if standalone, and calls ExitApp.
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
	public class pcambiaestadosii : GXProcedure {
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
		/// <summary>
		/// Standalone use: own context and data stores, IsMain set to true, and "Bravarex" as the
		/// default theme.
		/// </summary>
		public pcambiaestadosii( )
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
		/// Nested use: shares the caller's context and does not close its connections.
		/// </summary>
		public pcambiaestadosii( IGxContext context )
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

		public short executeUdp( ref string aP0_tbCountry ,
								 ref short aP1_TipoDTE ,
								 ref long aP2_Folio ,
								 ref string aP3_usrCod )
		{
			// The code argument is the aP4_code field, which this class never assigns. It is
			// therefore 0, so executeUdp always takes the toggle branch.
			execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_usrCod, ref aP4_code);
			return AV17code ;
		}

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
			// The write-backs read this instance's fields, so they do not reflect the queued run.
			Submit( executePrivateCatch,objpcambiaestadosii);
			aP0_tbCountry=this.AV10tbCountry;
			aP1_TipoDTE=this.AV8TipoDTE;
			aP2_Folio=this.AV11Folio;
			aP3_usrCod=this.AV14usrCod;
			aP4_code=this.AV17code;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcambiaestadosii)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// "N" means no change. Only a branch that sets a new code switches it to "S", which
			// later triggers the event.
			AV20Op = "N";
			/* Using cursor P001W2 */
			pr_default.execute(0, new Object[] {AV10tbCountry, AV8TipoDTE, AV11Folio});
			// Status 101 means no more rows. With no matching row the body never runs, so nothing
			// is updated and no event is created.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15Folio = P001W2_A15Folio[0];
				A14TipoDTE = P001W2_A14TipoDTE[0];
				A1tbCountry = P001W2_A1tbCountry[0];
				A610SiiCodeSignature = P001W2_A610SiiCodeSignature[0];
				n610SiiCodeSignature = P001W2_n610SiiCodeSignature[0];
				A67SiiEstado = P001W2_A67SiiEstado[0];
				n67SiiEstado = P001W2_n67SiiEstado[0];
				OV16SiiCodeSignature = AV16SiiCodeSignature;
				// Code 0 toggles the value: a current 4 or 5 becomes 6, and any other value,
				// including 0 or 6, becomes 4. For example, 5 gives 6 and the reason "Cambia SII a
				// " followed by 6 padded to width 2.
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
					AV15DTEEventoMotivo = "Cambia SII a " + StringUtil.Str( (decimal)(AV16SiiCodeSignature), 2, 0);
					AV20Op = "S";
				}
				else
				{
					// A nonzero code is applied only when the row has no code yet (0). For
					// example, code 12 on a row at 0 sets 12 with the reason "Asigna SII " plus 12
					// padded to width 4. A row that already has a code keeps it, and no event is
					// made.
					if ( 0 == A610SiiCodeSignature )
					{
						A610SiiCodeSignature = AV17code;
						n610SiiCodeSignature = false;
						AV9SiiEstado = A67SiiEstado;
						AV15DTEEventoMotivo = "Asigna SII " + StringUtil.Str( (decimal)(AV17code), 4, 0);
						AV20Op = "S";
					}
				}
				/* Using cursor P001W3 */
				pr_default.execute(1, new Object[] {n610SiiCodeSignature, A610SiiCodeSignature, A1tbCountry, A14TipoDTE, A15Folio});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV20Op, "S") == 0 )
			{
				// Passing this context makes pcreaevento a nested call on it. The estado passed is
				// the one read before the update.
				new pcreaevento(context ).execute( ref  AV10tbCountry, ref  AV8TipoDTE, ref  AV11Folio, ref  AV9SiiEstado, ref  AV14usrCod, ref  AV15DTEEventoMotivo) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the update before connections close. For a standalone instance the
			// connections are then closed, and ExitApp ends the run.
			context.CommitDataStores("pcambiaestadosii", pr_default);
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
			// Cursor 0's result buffers are registered in column order, so each fetch fills slot 0
			// of these arrays. Cursor 1 returns nothing.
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

	}

}
