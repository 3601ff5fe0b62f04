/*
 * Gives the export service a USERCORE data store with no cursors, so getCursors returns an empty
 * array and the result and parameter hooks have no cursor to act on.
 */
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
	public class exportacionservicio__usercore : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Builds the static, shared empty definition table on the first call only; later calls
			// find def already set.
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
			return "USERCORE";
		}

	}

}
