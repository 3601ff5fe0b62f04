using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper of the dtecompras page for the LANRABEX store: the page runs no statement on it.
	/// </summary>
	public class dtecompras__lanrabex : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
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
			return "LANRABEX";
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}
}
