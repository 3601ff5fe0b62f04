using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper of dtefinanzas for the APPBRAVAREX store: the page runs no statement on it, so it
	/// defines no cursors.
	/// </summary>
	public class dtefinanzas__appbravarex : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new Cursor[] { } ;
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}
		public override string getDataStoreName( )
		{
			return "APPBRAVAREX";
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}
}
