/*
 * Hands out the next document number (folio) for a country, system and document type. It advances
 * the FolioUsado counter of a FoliosDocumentos range row, then drops the number if DTESii already
 * holds it. execute copies its ref arguments into fields, initialize binds one-element buffers to
 * the cursors of pfolio__default, and executePrivate runs the loop. Each pass takes the first
 * state-0 range under an update lock, either advances its counter or sets it to state 1, reopens a
 * state-2 range when no number came out, and checks DTESii. All changes are committed once, in
 * cleanup, after the loop ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pfolio : GXProcedure
	{

		/// <summary>
		/// Called with the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pfolio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone use: builds and loads its own context, and IsMain = true makes cleanup close
		/// those connections.
		/// </summary>
		public pfolio( )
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
		/// The incoming aP3_Folio value plays no part in the result, because executePrivate sets
		/// AV8Folio to 0 before it reads anything. On return, 0 means no usable number was found
		/// within the pass limit.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
                             ref string aP1_SistemaID ,
                             ref short aP2_TipoDTE ,
                             ref long aP3_Folio )
		{
			this.AV10tbcountry = aP0_tbcountry;
			this.AV11SistemaID = aP1_SistemaID;
			this.AV12TipoDTE = aP2_TipoDTE;
			this.AV8Folio = aP3_Folio;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV10tbcountry;
			aP1_SistemaID=this.AV11SistemaID;
			aP2_TipoDTE=this.AV12TipoDTE;
			aP3_Folio=this.AV8Folio;
		}

		/// <summary>
		/// The private aP3_Folio field only fills the fourth ref slot of execute; the folio is
		/// handed back as the return value.
		/// </summary>
		public long executeUdp( ref string aP0_tbcountry ,
                               ref string aP1_SistemaID ,
                               ref short aP2_TipoDTE )
		{
			execute(ref aP0_tbcountry, ref aP1_SistemaID, ref aP2_TipoDTE, ref aP3_Folio);
			return AV8Folio ;
		}

		/// <summary>
		/// Runs the work on a new instance with its own context, seeded from this one through
		/// SetSubmitInitialConfig. Submit receives executePrivateCatch with that instance as its
		/// state object.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
                                  ref string aP1_SistemaID ,
                                  ref short aP2_TipoDTE ,
                                  ref long aP3_Folio )
		{
			pfolio objpfolio;
			objpfolio = new pfolio();
			objpfolio.AV10tbcountry = aP0_tbcountry;
			objpfolio.AV11SistemaID = aP1_SistemaID;
			objpfolio.AV12TipoDTE = aP2_TipoDTE;
			objpfolio.AV8Folio = aP3_Folio;
			objpfolio.context.SetSubmitInitialConfig(context);
			objpfolio.initialize();
			Submit( new Action<Object>( executePrivateCatch ) , objpfolio );
			aP0_tbcountry=this.AV10tbcountry;
			aP1_SistemaID=this.AV11SistemaID;
			aP2_TipoDTE=this.AV12TipoDTE;
			aP3_Folio=this.AV8Folio;
		}

		/// <summary>
		/// The exception is logged to the event log and then rethrown, so a failure in the
		/// submitted run still surfaces.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pfolio)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Each pass can give up its candidate for three reasons: no state-0 range, a range past
		/// its end, or a number already present in DTESii. Any of these sends control into another
		/// pass.
		/// </summary>
		void executePrivate( )
		{
			AV8Folio = 0;
			AV9cantidad = 0;
			// AV9cantidad runs from 0 to 10, so there are at most 11 passes. The loop also stops
			// as soon as a pass ends with a nonzero AV8Folio.
			while ( ( 0 == AV8Folio ) && ( AV9cantidad <= 10 ) )
			{
				/* Using cursor P001X2 */
				pr_default.execute(0, new Object[] {AV10tbcountry, AV11SistemaID, AV12TipoDTE});
				// Status 101 means no more rows. P001X2 is TOP 1, so this body runs at most once
				// per pass.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A100FolioEstado = P001X2_A100FolioEstado[0];
					n100FolioEstado = P001X2_n100FolioEstado[0];
					A5InvoiceSiglaSII = P001X2_A5InvoiceSiglaSII[0];
					A110SistemaID = P001X2_A110SistemaID[0];
					A1tbCountry = P001X2_A1tbCountry[0];
					A99FolioUsado = P001X2_A99FolioUsado[0];
					n99FolioUsado = P001X2_n99FolioUsado[0];
					A98FolioFinal = P001X2_A98FolioFinal[0];
					A141FolioInicial = P001X2_A141FolioInicial[0];
					// Example: FolioUsado 150 and FolioFinal 200 give 151, which is written back
					// as the new FolioUsado. With FolioUsado 200, the candidate 201 exceeds 200,
					// so the else branch runs.
					AV8Folio = A99FolioUsado+1;
					if ( ( AV8Folio <= A98FolioFinal ) )
					{
						A99FolioUsado = AV8Folio;
						n99FolioUsado = false;
					}
					else
					{
						AV8Folio = 0;
						// State 1 takes this row out of the state-0 filter of P001X2, so later
						// passes no longer pick it.
						A100FolioEstado = 1;
						n100FolioEstado = false;
					}
					/* Using cursor P001X3 */
					pr_default.execute(1, new Object[] {n100FolioEstado, A100FolioEstado, n99FolioUsado, A99FolioUsado, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
					pr_default.close(1);
					// Tells the smart cache that FoliosDocumentos changed after each write.
					dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Only when no open range gave a number, one state-2 range goes back to state 0.
				// No number is taken from it here; the next pass draws from the reopened range.
				if ( 0 == AV8Folio )
				{
					/* Using cursor P001X5 */
					pr_default.execute(3, new Object[] {AV10tbcountry, AV11SistemaID, AV12TipoDTE});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A100FolioEstado = P001X5_A100FolioEstado[0];
						n100FolioEstado = P001X5_n100FolioEstado[0];
						A5InvoiceSiglaSII = P001X5_A5InvoiceSiglaSII[0];
						A110SistemaID = P001X5_A110SistemaID[0];
						A1tbCountry = P001X5_A1tbCountry[0];
						A99FolioUsado = P001X5_A99FolioUsado[0];
						n99FolioUsado = P001X5_n99FolioUsado[0];
						A141FolioInicial = P001X5_A141FolioInicial[0];
						A98FolioFinal = P001X5_A98FolioFinal[0];
						// The candidate stays 0, so the next pass takes the number from the
						// reopened range and records it as used there.
						AV8Folio = 0;
						A100FolioEstado = 0;
						n100FolioEstado = false;
						/* Using cursor P001X6 */
						pr_default.execute(4, new Object[] {n100FolioEstado, A100FolioEstado, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
				// Runs on every pass, even when AV8Folio is 0. In that case a match only sets it
				// to 0 again.
				AV13existe = 0;
				/* Using cursor P001X8 */
				pr_default.execute(6, new Object[] {AV10tbcountry, AV12TipoDTE, AV8Folio});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A14TipoDTE = P001X8_A14TipoDTE[0];
					A15Folio = P001X8_A15Folio[0];
					A1tbCountry = P001X8_A1tbCountry[0];
					A67SiiEstado = P001X8_A67SiiEstado[0];
					n67SiiEstado = P001X8_n67SiiEstado[0];
					AV13existe = 1;
					pr_default.readNext(6);
				}
				pr_default.close(6);
				// Example: the range stands at 150 and 151 is already in DTESii. The candidate is
				// dropped, but FolioUsado stays at 151, so the next pass tries 152.
				if ( AV13existe == 1 )
				{
					AV8Folio = 0;
				}
				// The pass counter is a short, incremented here once per pass.
				AV9cantidad = (short)(AV9cantidad+1);
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			// This is the only commit, so the rows read WITH (UPDLOCK) stay locked for the whole
			// loop. That makes other callers wait for the same range.
			this.context.CommitDataStores( "pfolio",pr_default);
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
		/// Each cursor writes its columns into element 0 of the arrays allocated here, and
		/// executePrivate copies them into the A fields after each read.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P001X2_A100FolioEstado = new short[1] ;
			P001X2_n100FolioEstado = new bool[] {false} ;
			P001X2_A5InvoiceSiglaSII = new short[1] ;
			P001X2_A110SistemaID = new string[] {""} ;
			P001X2_A1tbCountry = new string[] {""} ;
			P001X2_A99FolioUsado = new long[1] ;
			P001X2_n99FolioUsado = new bool[] {false} ;
			P001X2_A98FolioFinal = new long[1] ;
			P001X2_A141FolioInicial = new long[1] ;
			A110SistemaID = "";
			A1tbCountry = "";
			P001X5_A100FolioEstado = new short[1] ;
			P001X5_n100FolioEstado = new bool[] {false} ;
			P001X5_A5InvoiceSiglaSII = new short[1] ;
			P001X5_A110SistemaID = new string[] {""} ;
			P001X5_A1tbCountry = new string[] {""} ;
			P001X5_A99FolioUsado = new long[1] ;
			P001X5_n99FolioUsado = new bool[] {false} ;
			P001X5_A141FolioInicial = new long[1] ;
			P001X5_A98FolioFinal = new long[1] ;
			P001X8_A14TipoDTE = new short[1] ;
			P001X8_A15Folio = new long[1] ;
			P001X8_A1tbCountry = new string[] {""} ;
			P001X8_A67SiiEstado = new string[] {""} ;
			P001X8_n67SiiEstado = new bool[] {false} ;
			A67SiiEstado = "";
			// The outer index equals the cursor number used in pr_default.execute. Update cursors
			// get empty arrays. Within each array, the order must match the buf indexes in
			// getResults.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pfolio__default(),
				new Object[][] {
					new Object[] {
					P001X2_A100FolioEstado, P001X2_n100FolioEstado, P001X2_A5InvoiceSiglaSII, P001X2_A110SistemaID, P001X2_A1tbCountry, P001X2_A99FolioUsado, P001X2_n99FolioUsado, P001X2_A98FolioFinal, P001X2_A141FolioInicial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001X5_A100FolioEstado, P001X5_n100FolioEstado, P001X5_A5InvoiceSiglaSII, P001X5_A110SistemaID, P001X5_A1tbCountry, P001X5_A99FolioUsado, P001X5_n99FolioUsado, P001X5_A141FolioInicial, P001X5_A98FolioFinal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001X8_A14TipoDTE, P001X8_A15Folio, P001X8_A1tbCountry, P001X8_A67SiiEstado, P001X8_n67SiiEstado
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV8Folio holds the candidate and the result, AV9cantidad counts passes, and AV13existe
		/// flags a DTESii match. The A fields hold the current row, and the n fields record whether
		/// a nullable column was null.
		/// </summary>
		private short AV12TipoDTE ;
		private short AV9cantidad ;
		private short A100FolioEstado ;
		private short A5InvoiceSiglaSII ;
		private short AV13existe ;
		private short A14TipoDTE ;
		private long AV8Folio ;
		private long A99FolioUsado ;
		private long A98FolioFinal ;
		private long A141FolioInicial ;
		private long A15Folio ;
		private string AV10tbcountry ;
		private string AV11SistemaID ;
		private string scmdbuf ;
		private string A110SistemaID ;
		private string A1tbCountry ;
		private string A67SiiEstado ;
		private bool n100FolioEstado ;
		private bool n99FolioUsado ;
		private bool n67SiiEstado ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_SistemaID ;
		private short aP2_TipoDTE ;
		private long aP3_Folio ;
		private IDataStoreProvider pr_default ;
		private short[] P001X2_A100FolioEstado ;
		private bool[] P001X2_n100FolioEstado ;
		private short[] P001X2_A5InvoiceSiglaSII ;
		private string[] P001X2_A110SistemaID ;
		private string[] P001X2_A1tbCountry ;
		private long[] P001X2_A99FolioUsado ;
		private bool[] P001X2_n99FolioUsado ;
		private long[] P001X2_A98FolioFinal ;
		private long[] P001X2_A141FolioInicial ;
		private short[] P001X5_A100FolioEstado ;
		private bool[] P001X5_n100FolioEstado ;
		private short[] P001X5_A5InvoiceSiglaSII ;
		private string[] P001X5_A110SistemaID ;
		private string[] P001X5_A1tbCountry ;
		private long[] P001X5_A99FolioUsado ;
		private bool[] P001X5_n99FolioUsado ;
		private long[] P001X5_A141FolioInicial ;
		private long[] P001X5_A98FolioFinal ;
		private short[] P001X8_A14TipoDTE ;
		private long[] P001X8_A15Folio ;
		private string[] P001X8_A1tbCountry ;
		private string[] P001X8_A67SiiEstado ;
		private bool[] P001X8_n67SiiEstado ;
	}

	/// <summary>
	/// Supplies the SQL, the parameter types and the result-column mapping for the cursors that
	/// pfolio runs through pr_default.
	/// </summary>
	public class pfolio__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array position is the cursor number. Indexes 0, 3 and 6 read rows, and the rest are
			// updates.
			return new Cursor[] {
			new ForEachCursor(def[0]) ,new UpdateCursor(def[1]) ,new UpdateCursor(def[2]) ,new ForEachCursor(def[3])
			,new UpdateCursor(def[4]) ,new UpdateCursor(def[5]) ,new ForEachCursor(def[6])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001X2;
				 // Lengths match the columns: country 3 characters, SistemaID 10, document type a
				 // 3-digit Int16, and folio numbers decimal(10,0).
				 prmP001X2 = new Object[] {
				new ParDef("@AV10tbcountry",GXType.NVarChar,3,0) ,
				new ParDef("@AV11SistemaID",GXType.NVarChar,10,0) ,
				new ParDef("@AV12TipoDTE",GXType.Int16,3,0)
				};
				Object[] prmP001X3;
				 prmP001X3 = new Object[] {
				new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@SistemaID",GXType.NVarChar,10,0) ,
				new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new ParDef("@FolioFinal",GXType.Decimal,10,0)
				};
				Object[] prmP001X4;
				 prmP001X4 = new Object[] {
				new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@FolioUsado",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@SistemaID",GXType.NVarChar,10,0) ,
				new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new ParDef("@FolioFinal",GXType.Decimal,10,0)
				};
				Object[] prmP001X5;
				 prmP001X5 = new Object[] {
				new ParDef("@AV10tbcountry",GXType.NVarChar,3,0) ,
				new ParDef("@AV11SistemaID",GXType.NVarChar,10,0) ,
				new ParDef("@AV12TipoDTE",GXType.Int16,3,0)
				};
				Object[] prmP001X6;
				 prmP001X6 = new Object[] {
				new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@SistemaID",GXType.NVarChar,10,0) ,
				new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new ParDef("@FolioFinal",GXType.Decimal,10,0)
				};
				Object[] prmP001X7;
				 prmP001X7 = new Object[] {
				new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@SistemaID",GXType.NVarChar,10,0) ,
				new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
				new ParDef("@FolioInicial",GXType.Decimal,10,0) ,
				new ParDef("@FolioFinal",GXType.Decimal,10,0)
				};
				Object[] prmP001X8;
				 prmP001X8 = new Object[] {
				new ParDef("@AV10tbcountry",GXType.NVarChar,3,0) ,
				new ParDef("@AV12TipoDTE",GXType.Int16,3,0) ,
				new ParDef("@AV8Folio",GXType.Decimal,10,0)
				};
				// SQL Server hints: UPDLOCK holds an update lock on the selected range row until
				// commit. NOLOCK reads DTESii without shared locks and may see uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("P001X2", "SELECT TOP 1 [FolioEstado], [InvoiceSiglaSII], [SistemaID], [tbCountry], [FolioUsado], [FolioFinal], [FolioInicial] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbcountry and [SistemaID] = @AV11SistemaID and [InvoiceSiglaSII] = @AV12TipoDTE) AND ([FolioEstado] = 0) ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001X3", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado, [FolioUsado]=@FolioUsado  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001X3)
					,new CursorDef("P001X4", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado, [FolioUsado]=@FolioUsado  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001X4)
					,new CursorDef("P001X5", "SELECT TOP 1 [FolioEstado], [InvoiceSiglaSII], [SistemaID], [tbCountry], [FolioUsado], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbcountry and [SistemaID] = @AV11SistemaID and [InvoiceSiglaSII] = @AV12TipoDTE) AND ([FolioEstado] = 2) ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001X6", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001X6)
					,new CursorDef("P001X7", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001X7)
					,new CursorDef("P001X8", "SELECT [TipoDTE], [Folio], [tbCountry], [SiiEstado] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbcountry and [TipoDTE] = @AV12TipoDTE and [Folio] = @AV8Folio ORDER BY [tbCountry], [TipoDTE], [Folio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X8,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// P001X2 selects FolioFinal before FolioInicial, so buf[7] receives FolioFinal and
				// buf[8] receives FolioInicial, matching the P001X2 arrays in initialize.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getString(3, 10);
					((string[]) buf[4])[0] = rslt.getString(4, 3);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((long[]) buf[8])[0] = rslt.getLong(7);
					break;
				// P001X5 selects FolioInicial before FolioFinal, and its buffers in initialize
				// follow that order. The two cursors therefore use opposite positions 7 and 8.
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getString(3, 10);
					((string[]) buf[4])[0] = rslt.getString(4, 3);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((long[]) buf[8])[0] = rslt.getLong(7);
					break;
				// SiiEstado is read at length 2. Its null flag is set from column 4.
				case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					break;
			}
		}
	}

}
