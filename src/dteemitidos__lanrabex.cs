using GeneXus;
using System;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper bound to the LANRABEX store by name; with no cursors defined, getResults has
	/// nothing to read.
	/// </summary>
	public class dteemitidos__lanrabex : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			// Returns an empty array rather than null, so iterating callers need no check.
			return new Cursor[] { } ;
		}
		private void cursorDefinitions( )
		{
			// Static and lazily set, so every instance shares one empty table.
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
