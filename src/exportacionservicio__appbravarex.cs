using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Names the APPBRAVAREX store for the export service and declares no cursors, so every
	/// cursor-indexed method has nothing to act on.
	/// </summary>
	public class exportacionservicio__appbravarex : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Always returns a new empty array, so callers find no statements to prepare or run.
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			// The array is static and shared by all instances; it is built only on the first call
			// and kept after that.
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
