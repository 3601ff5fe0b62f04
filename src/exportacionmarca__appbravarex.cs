/*
 * Provides a data store helper that declares no cursors. getCursors first runs cursorDefinitions,
 * which fills a static definition array once, then returns an empty cursor array, so getResults,
 * with an empty body, has nothing to read into buf.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class exportacionmarca__appbravarex : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{
					 };
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a, GeneXus.Data.NTier.IFieldSetter b, object[] c ) => base.setParameters(a,b,c);

		private void cursorDefinitions( )
		{
			// The null check builds the static array on the first call only, and every later
			// instance reuses it.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				  };
			 }
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "APPBRAVAREX";
		}

	}

}
