/*
 * Looks up an exchange rate for a currency code: "CLP" gives 1 at once, and other codes are
 * searched in the UserCore table TablaTCValor for country "CL", one date per query, starting today
 * and stepping back a day at a time. The procedure copies its ref arguments into fields, calls
 * initialize to build the cursor provider and its one-row result buffers, then runs executePrivate
 * and copies the fields back out. The helper class holds the single parameterized SELECT and
 * copies each row's columns into the buffer arrays that the loop reads.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class ptraemoneda : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context and sets IsMain, so cleanup
		/// closes the connections.
		/// </summary>
		public ptraemoneda( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Constructor for nested calls: it reuses the caller's context, and with IsMain false,
		/// cleanup leaves the shared connections open.
		/// </summary>
		public ptraemoneda( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_MonedaCodigo ,
							 ref decimal aP1_tcValor )
		{
			// Inputs must reach the fields before initialize runs; initialize resets the country
			// and the dates but does not touch these two fields.
			this.AV11MonedaCodigo = aP0_MonedaCodigo;
			this.AV12tcValor = aP1_tcValor;
			initialize();
			executePrivate();
			aP0_MonedaCodigo=this.AV11MonedaCodigo;
			aP1_tcValor=this.AV12tcValor;
		}

		/// <summary>
		/// The field aP1_tcValor fills the second argument, and the rate is returned from
		/// AV12tcValor after execute.
		/// </summary>
		public decimal executeUdp( ref string aP0_MonedaCodigo )
		{
			execute(ref aP0_MonedaCodigo, ref aP1_tcValor);
			return AV12tcValor ;
		}

		public void executeSubmit( ref string aP0_MonedaCodigo ,
								   ref decimal aP1_tcValor )
		{
			ptraemoneda objptraemoneda;
			// A fresh standalone instance gets the inputs and a context configured from this one,
			// and then runs through Submit.
			objptraemoneda = new ptraemoneda();
			objptraemoneda.AV11MonedaCodigo = aP0_MonedaCodigo;
			objptraemoneda.AV12tcValor = aP1_tcValor;
			objptraemoneda.context.SetSubmitInitialConfig(context);
			objptraemoneda.initialize();
			Submit( executePrivateCatch,objptraemoneda);
			aP0_MonedaCodigo=this.AV11MonedaCodigo;
			aP1_tcValor=this.AV12tcValor;
		}

		/// <summary>
		/// Any exception is written to the event log under "Design" and then rethrown, so the
		/// failure still reaches the caller.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((ptraemoneda)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The home currency needs no lookup.
			if ( StringUtil.StrCmp(AV11MonedaCodigo, "CLP") == 0 )
			{
				AV12tcValor = 1;
			}
			else
			{
				AV10tbCountry = "CL";
				AV9existe = 0;
				// The time is cleared because the cursor matches TCFecha by equality with a date.
				AV8TCFecha = DateTimeUtil.ResetTime( DateTimeUtil.Now( context ) );
				// Loops until a day with a stored non-zero rate is found, back to a year ago at
				// most; a currency with none in that year gets a rate of 0, which callers store
				// as missing.
				AV13TCFechaDesde = DateTimeUtil.DAdd( AV8TCFecha, -365);
				AV12tcValor = 0;
				// Example: if the latest stored rate is three days old, the queries run for today,
				// then days -1 and -2, and the hit comes on the fourth query.
				while ( ( AV9existe == 0 ) && ( AV8TCFecha >= AV13TCFechaDesde ) )
				{
					/* Using cursor P00292 */
					pr_usercore.execute(0, new Object[] {AV10tbCountry, AV11MonedaCodigo, AV8TCFecha});
					// Status 101 means no row. The SQL already excludes zero rates, so any row
					// read gives a usable value and ends the search.
					while ( (pr_usercore.getStatus(0) != 101) )
					{
						A405TCValor = P00292_A405TCValor[0];
						n405TCValor = P00292_n405TCValor[0];
						A403MonedaCodigo = P00292_A403MonedaCodigo[0];
						A404TCFecha = P00292_A404TCFecha[0];
						A1tbCountry = P00292_A1tbCountry[0];
						AV12tcValor = A405TCValor;
						AV9existe = 1;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_usercore.close(0);
					// The date still moves back after a hit, but AV9existe = 1 stops the outer
					// loop anyway.
					AV8TCFecha = DateTimeUtil.DAdd( AV8TCFecha, -1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the standalone instance owns its connections.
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
		/// These buffers must exist before the provider is built: cursor 0 is bound to the five
		/// arrays in the same order in which getResults fills buf[0] to buf[4].
		/// </summary>
		public override void initialize( )
		{
			AV10tbCountry = "CL";
			AV8TCFecha = DateTime.MinValue;
			AV13TCFechaDesde = DateTime.MinValue;
			scmdbuf = "";
			P00292_A405TCValor = new decimal[1] ;
			P00292_n405TCValor = new bool[] {false} ;
			P00292_A403MonedaCodigo = new string[] {""} ;
			P00292_A404TCFecha = new DateTime[] {DateTime.MinValue} ;
			P00292_A1tbCountry = new string[] {""} ;
			A403MonedaCodigo = "";
			A404TCFecha = DateTime.MinValue;
			A1tbCountry = "";
			pr_usercore = new DataStoreProvider(context, new ptraemoneda__usercore(),
				new Object[][ ]{
					new Object[] {
					P00292_A405TCValor, P00292_n405TCValor, P00292_A403MonedaCodigo, P00292_A404TCFecha, P00292_A1tbCountry
					}
				}
			);
			context.Gx_err = 0;
		}

      private short AV9existe ;
      private decimal AV12tcValor ;
      private decimal A405TCValor ;
      private string AV11MonedaCodigo ;
      private string AV10tbCountry ;
      private string scmdbuf ;
      private string A403MonedaCodigo ;
      private string A1tbCountry ;
      private DateTime AV8TCFecha ;
      private DateTime AV13TCFechaDesde ;
      private DateTime A404TCFecha ;
      private bool n405TCValor ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_MonedaCodigo ;
      private decimal aP1_tcValor ;
      private IDataStoreProvider pr_usercore ;
      private decimal[] P00292_A405TCValor ;
      private bool[] P00292_n405TCValor ;
      private string[] P00292_A403MonedaCodigo ;
      private DateTime[] P00292_A404TCFecha ;
      private string[] P00292_A1tbCountry ;
   }

   /// <summary>
   /// Supplies the cursor definition, the parameter binding and the row mapping used by
   /// pr_usercore.
   /// </summary>
   public class ptraemoneda__usercore : DataStoreHelperBase, IDataStoreHelper
   {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00292;
				 prmP00292 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.VarChar,3,0) ,
				new ParDef("@AV11MonedaCodigo",GXType.VarChar,5,0) ,
				new ParDef("@AV8TCFecha",GXType.Date,8,0)
				};
				// The parameter sizes (country 3, currency 5) match the string lengths read back
				// in getResults. NOLOCK lets the read skip shared locks.
				def= new CursorDef[] {
					new CursorDef("P00292", "SELECT [TCValor], [MonedaCodigo], [TCFecha], [tbCountry] FROM [TablaTCValor] WITH (NOLOCK) WHERE ([tbCountry] = @AV10tbCountry and [MonedaCodigo] = @AV11MonedaCodigo and [TCFecha] = @AV8TCFecha) AND (Not ([TCValor] = convert(int, 0))) ORDER BY [tbCountry], [MonedaCodigo], [TCFecha] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00292,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 feeds both the value and its null flag. Columns 2 and 4 are read at
					// the same widths as their parameters.
					case 0 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 5);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((string[]) buf[4])[0] = rslt.getString(4, 3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// This name ties the helper to the UserCore data store.
			return "USERCORE";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                              IFieldSetter stmt ,
                                              Object[] parms )
		{
			// Parameters are bound by the base class in ParDef order: country, currency, date.
			base.setParameters( cursor, stmt, parms );
		}

   }

}
