using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Helper for the APPBRAVAREX store of the export credit/debit note page: the page reads nothing there, so
	/// it holds no cursors.
	/// </summary>
	public class exportacioncredito__appbravarex : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		public  void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] buf )
		{
			base.setParameters( cursor, stmt, buf );
		}

		public override String getDataStoreName( )
		{
			return "APPBRAVAREX";
		}

	}

}
