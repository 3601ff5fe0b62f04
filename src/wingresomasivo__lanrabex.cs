using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// Data-access helper for the LANRABEX store; defines one read-only cursor that looks up a vehicle
	/// by country and chassis.
	/// </summary>
	public class wingresomasivo__lanrabex : DataStoreHelperBase , IDataStoreHelper
	{

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			 return cursors ;
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH001E2;
				 prmH001E2 = new Object[] {
				new ParDef("@AV33tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV5tagChasis",GXType.NChar,17,0)
				};
				// Built once and kept in a static field, so every instance shares the same
				// definitions; the NOLOCK hint reads without waiting on writers.
				def= new CursorDef[] {
					  new CursorDef("H001E2", "SELECT [Pais], [vin] FROM dbo.[Vista_GD] WITH (NOLOCK) WHERE [Pais] = @AV33tbCountry and [vin] = @AV5tagChasis ORDER BY [Pais], [vin] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 17);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// This name selects the "Lanrabex" data store instead of the default connection.
			return "LANRABEX";
		}

	}

}
