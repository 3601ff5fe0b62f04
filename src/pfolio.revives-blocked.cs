/*
 * Hands out the next free folio number for a country, system and document type from the
 * FoliosDocumentos ranges, skipping numbers already present in DTESii. Each pass of executePrivate
 * takes an open range (state 0) and advances its used counter, closing the range (state 1) once
 * the counter would pass the final number. Failing that, it reopens a closed range that still has
 * room, then checks DTESii and drops a number already there. The loop stops on a usable number or
 * after 11 passes, leaving 0 if none was found. The SELECTs take update locks and cleanup commits,
 * so each advanced counter is saved even when its number was dropped.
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
using System.Data;

namespace GeneXus.Programs {
	public class pfolio : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates its own context, so IsMain is true; initialize is not
		/// called here and is left to execute.
		/// </summary>
		public pfolio()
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
		/// Constructor for calls within a caller's context: IsMain is false, so cleanup still
		/// commits but leaves the connections open.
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

		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_SistemaID ,
							 ref short aP2_TipoDTE ,
							 ref long aP3_Folio )
		{
			this.AV10tbcountry = aP0_tbcountry;
			this.AV11SistemaID = aP1_SistemaID;
			this.AV12TipoDTE = aP2_TipoDTE;
			this.AV8Folio = aP3_Folio;
			// The incoming folio is not used: executePrivate sets AV8Folio to 0 before searching,
			// and of the four ref values only the folio is changed by the run.
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV10tbcountry;
			aP1_SistemaID=this.AV11SistemaID;
			aP2_TipoDTE=this.AV12TipoDTE;
			aP3_Folio=this.AV8Folio;
		}

		public long executeUdp( ref string aP0_tbcountry ,
								ref string aP1_SistemaID ,
								ref short aP2_TipoDTE )
		{
			// The folio slot is the instance field aP3_Folio, whose value the search ignores; the
			// result is the folio found, or 0 when none was found.
			execute(ref aP0_tbcountry, ref aP1_SistemaID, ref aP2_TipoDTE, ref aP3_Folio);
			return AV8Folio ;
		}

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
			Submit( executePrivateCatch,objpfolio);
			// The ref arguments are set from this instance's fields, not from objpfolio, so they
			// do not carry the folio found by the submitted run.
			aP0_tbcountry=this.AV10tbcountry;
			aP1_SistemaID=this.AV11SistemaID;
			aP2_TipoDTE=this.AV12TipoDTE;
			aP3_Folio=this.AV8Folio;
		}

		/// <summary>
		/// Callback used by Submit: any exception is written to the event log under "Design" and
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pfolio)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// AV9cantidad counts passes of the loop below; AV8Folio stays 0 until a number passes
			// every check.
			AV8Folio = 0;
			AV9cantidad = 0;
			// Each pass makes one attempt; a number is kept only if a range yielded it and DTESii
			// does not already hold it.
			while ( (0==AV8Folio) )
			{
				/* Using cursor P001X2 */
				pr_default.execute(0, new Object[] {AV10tbcountry, AV11SistemaID, AV12TipoDTE});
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
					// Example: a range 1001 to 2000 with FolioUsado 1500 gives candidate 1501,
					// which fits, so FolioUsado becomes 1501. With FolioUsado 2000, candidate 2001
					// exceeds FolioFinal, so the folio goes back to 0, the range moves to state 1,
					// and FolioUsado is written back unchanged.
					AV8Folio = (long)(A99FolioUsado+1);
					if ( AV8Folio <= A98FolioFinal )
					{
						A99FolioUsado = AV8Folio;
						// Clearing the null flag makes the update bind the value rather than NULL.
						n99FolioUsado = false;
					}
					else
					{
						AV8Folio = 0;
						A100FolioEstado = 1;
						n100FolioEstado = false;
					}
					/* Using cursor P001X3 */
					pr_default.execute(1, new Object[] {n100FolioEstado, A100FolioEstado, n99FolioUsado, A99FolioUsado, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
					pr_default.close(1);
					// Marks FoliosDocumentos as changed in the Default store's smart cache.
					dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No open range gave a number, so a range in state 1 is reopened. Its used + 1 is
				// taken as the candidate when it is within the range; it is then stored as used and
				// the state is set back to 0.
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
						AV8Folio = (long)(A99FolioUsado+1);
						if ( AV8Folio <= A98FolioFinal )
						{
							A99FolioUsado = AV8Folio;
							n99FolioUsado = false;
							A100FolioEstado = 0;
							n100FolioEstado = false;
						}
						else
						{
							// A closed range without room is written back as it was read, so it
							// stays in state 1.
							AV8Folio = 0;
						}
						/* Using cursor P001X4 */
						pr_default.execute(2, new Object[] {n100FolioEstado, A100FolioEstado, n99FolioUsado, A99FolioUsado, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
				}
				// This check also runs when AV8Folio is 0; AV8Folio stays 0 whether a row is found
				// or not.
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
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(6);
				if ( AV13existe == 1 )
				{
					// A number already in DTESii is dropped, but its range counter has already
					// advanced, so the next pass tries the following number. For example, a
					// dropped 1501 leads to 1502.
					AV8Folio = 0;
				}
				// The counter reaches 11 at the end of the eleventh pass and the loop then ends,
				// so at most 11 attempts are made and AV8Folio may come back as 0.
				AV9cantidad = (short)(AV9cantidad+1);
				if ( AV9cantidad > 10 )
				{
					if (true) break;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// CommitDataStores commits the range updates and so releases the update locks the
			// SELECTs took; it runs whether or not a folio was found.
			this.context.CommitDataStores( "pfolio",pr_default);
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
			// The buffer lists sit at the cursor indexes used in executePrivate: indexes 0, 3 and
			// 6 are reads with arrays, and the empty lists belong to the update cursors.
			pr_default = new DataStoreProvider(context, new pfolio__default(),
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
		private string aP0_tbcountry ;
		private string aP1_SistemaID ;
		private short aP2_TipoDTE ;
		private long aP3_Folio ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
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

	public class pfolio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions define the indexes used in executePrivate and setParameters: 0 P001X2, 1
			// P001X3, 2 P001X4, 3 P001X5, 4 P001X6, 5 P001X7, 6 P001X8.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001X2;
				prmP001X2 = new Object[] {
					new ParDef("@AV10tbcountry",GXType.NVarChar,3,0) ,
					new ParDef("@AV11SistemaID",GXType.NVarChar,10,0) ,
					new ParDef("@AV12TipoDTE",GXType.Int16,3,0)
				};
				Object[] prmP001X3;
				prmP001X3 = new Object[] {
					new ParDef("@FolioEstado",GXType.Int16,1,0) ,
					new ParDef("@FolioUsado",GXType.Decimal,10,0) ,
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
					new ParDef("@FolioEstado",GXType.Int16,1,0) ,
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
				// P001X3 and P001X4 share one parameter list, and so do P001X6 and P001X7, so each
				// pair is bound by the same branch of setParameters.
				def = new CursorDef[] {
					new CursorDef("P001X2", "SELECT [FolioEstado], [InvoiceSiglaSII], [SistemaID], [tbCountry], [FolioUsado], [FolioFinal], [FolioInicial] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbcountry) AND ([SistemaID] = @AV11SistemaID) AND ([InvoiceSiglaSII] = @AV12TipoDTE) AND ([FolioEstado] = 0) ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001X2,1,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P001X3", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado, [FolioUsado]=@FolioUsado  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK, prmP001X3)
					,new CursorDef("P001X4", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado, [FolioUsado]=@FolioUsado  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK, prmP001X3)
					,new CursorDef("P001X5", "SELECT [FolioEstado], [InvoiceSiglaSII], [SistemaID], [tbCountry], [FolioUsado], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbcountry) AND ([SistemaID] = @AV11SistemaID) AND ([InvoiceSiglaSII] = @AV12TipoDTE) AND ([FolioEstado] = 1) ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001X5,1,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P001X6", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK, prmP001X6)
					,new CursorDef("P001X7", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK, prmP001X6)
					,new CursorDef("P001X8", "SELECT [TipoDTE], [Folio], [tbCountry], [SiiEstado] FROM [DTESii] WITH (UPDLOCK) WHERE ([tbCountry] = @AV10tbcountry) AND ([TipoDTE] = @AV12TipoDTE) AND ([Folio] = @AV8Folio) ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001X8,1,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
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
					return;
				// Cursor 3 selects FolioInicial before FolioFinal, the reverse of cursor 0, and
				// its buffers in initialize follow that order; a change to either column list has
				// to be matched in both places.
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
					return;
				// DTESii columns: type, folio, country at length 3 and SiiEstado at length 2 with
				// its null flag.
				case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		 static CursorDef[] def ;
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
				case 2 :
					// For the two range updates, parms holds the state's null flag, the state, the
					// used counter's null flag, the counter, and then the five key values; a set
					// flag binds NULL in place of the value. The bound order follows prmP001X3.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.BigInt );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[3]);
					}
					stmt.SetParameter(3, (string)parms[4]);
					stmt.SetParameter(4, (string)parms[5]);
					stmt.SetParameter(5, (short)parms[6]);
					stmt.SetParameter(6, (long)parms[7]);
					stmt.SetParameter(7, (long)parms[8]);
					return;
				case 4 :
				case 5 :
					// Cursors 4 and 5 bind only the state (or NULL) and then the five key values,
					// in prmP001X6 order.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (string)parms[3]);
					stmt.SetParameter(4, (short)parms[4]);
					stmt.SetParameter(5, (long)parms[5]);
					stmt.SetParameter(6, (long)parms[6]);
					return;
				default :
					// Cursors 0, 3 and 6 have no nullable parameters and are bound by the base
					// class in ParDef order.
					base.setParameters(cursor, stmt, parms);
					return;
			}
		}
	} ;
}
