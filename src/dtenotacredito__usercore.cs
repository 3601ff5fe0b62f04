/*
 * Names the USERCORE data store and defines no cursors, so getCursors returns an empty array and
 * getResults reads nothing.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class dtenotacredito__usercore : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// Built on first call and then shared by every instance, since def is static.
			if ( def == null )
			{
				def = new CursorDef[] {  };
			}
		}

		public override string getDataStoreName( )
		{
			return "USERCORE";
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
