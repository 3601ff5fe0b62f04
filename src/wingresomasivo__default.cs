/*
 * Defines one read cursor on the default store that returns at most one DTESii row (TOP 1) for a
 * country and chassis tag, with TipoDTE 52 and SiiEstado in EM, PS or AU. getCursors builds it
 * from the static definitions, and getResults copies its columns into the caller's buffers.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class wingresomasivo__default : DataStoreHelperBase , IDataStoreHelper
	{

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			 return cursors ;
		}

		/// <summary>
		/// Built on the first call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH001E3;
				 prmH001E3 = new Object[] {
				new ParDef("@AV33tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV5tagChasis",GXType.NChar,17,0)
				};
				def= new CursorDef[] {
					  new CursorDef("H001E3", "SELECT TOP 1 [Folio], [tbCountry], [TipoDTE], [GuiaChasis], [SiiEstado] FROM [DTESii] WITH (NOLOCK) WHERE ([tbCountry] = @AV33tbCountry and [TipoDTE] = 52 and [GuiaChasis] = @AV5tagChasis) AND ([SiiEstado] IN ('EM','PS','AU')) ORDER BY [tbCountry], [TipoDTE], [GuiaChasis], [SiiEstado] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// GuiaChasis is read as 20 characters though the tag parameter is 17, and both
					// it and SiiEstado get null flags.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 2);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
			}
		}

	}

}
