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
	/// Helper for the LANRABEX store; like its siblings, it holds no cursors, and its data store name
	/// is its only distinguishing detail.
	/// </summary>
	public class exportacionservicio__lanrabex : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			// Built lazily once per process, because the field is static across instances.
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
			// Nothing to bind here, so parameter setting defers entirely to the base class.
			base.setParameters( cursor, stmt, buf );
		}

		public override String getDataStoreName( )
		{
			return "LANRABEX";
		}

	}

}
