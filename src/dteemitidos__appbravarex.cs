using GeneXus;
using System;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper bound to the APPBRAVAREX store by name; it defines no cursors, so any
	/// caller asking it for a cursor gets nothing.
	/// </summary>
	public class dteemitidos__appbravarex : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			// Always an empty array, never null, so callers can iterate without a null check.
			return new Cursor[] { } ;
		}
		private void cursorDefinitions( )
		{
			// The static table is built once and shared by every instance.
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
