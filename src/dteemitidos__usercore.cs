/*
 * Data-store helper bound to the USERCORE store by name; it defines no cursors, so getCursors
 * returns an empty array.
 */
using GeneXus;
using System;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class dteemitidos__usercore : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new Cursor[] { } ;
		}
		private void cursorDefinitions( )
		{
			// The empty definition array is built once, on first call, and shared by all instances
			// through the static field.
			if ( def == null )
			{
				def = new CursorDef[] {
				} ;
			}
		}
		public override string getDataStoreName( )
		{
			return "USERCORE";
		}
		/// <summary>
		/// With no cursors, there are no rows to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}
}
