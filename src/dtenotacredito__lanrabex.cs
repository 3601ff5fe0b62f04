using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Helper for the LANRABEX data store; it defines no queries and exposes no cursors.
	/// </summary>
	public class dtenotacredito__lanrabex : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Runs only while def is null, so later calls keep the same empty array.
				def = new CursorDef[] {  };
			}
		}

		public override string getDataStoreName( )
		{
			return "LANRABEX";
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
