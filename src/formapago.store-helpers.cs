/*
 * Three data-store helpers share one shape and differ only in the store name that getDataStoreName
 * returns: APPBRAVAREX, LANRABEX and USERCORE. Each getCursors call first runs cursorDefinitions,
 * which fills that class's static def field with an empty array on the first call only. It then
 * returns a new, empty cursor array. Reading results does nothing, and parameter binding is passed
 * unchanged to the DataStoreHelperBase implementation.
 */
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper for the APPBRAVAREX store; it defines no cursors, so getCursors always
	/// returns an empty array and getResults reads nothing.
	/// </summary>
	public class formapago__appbravarex : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// This runs before the return so def gets set. Because def is static, every instance
			// of this helper class sees the same array once it exists.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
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

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int id ,
		                                                        GeneXus.Data.NTier.IFieldSetter setter ,
		                                                        Object[] buf )
		{
			// This method is implemented explicitly, so it is reached only through an
			// IDataStoreHelper reference. The id, setter and buf go to the base class unchanged.
			base.setParameters(id, setter, buf);
		}

	}

	/// <summary>
	/// Same empty layout as the APPBRAVAREX helper, registered under the LANRABEX store name.
	/// </summary>
	public class formapago__lanrabex : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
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
			return "LANRABEX";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int id ,
		                                                        GeneXus.Data.NTier.IFieldSetter setter ,
		                                                        Object[] buf )
		{
			base.setParameters(id, setter, buf);
		}

	}

	/// <summary>
	/// A third helper with the same empty cursor layout, reporting USERCORE as its store name.
	/// </summary>
	public class formapago__usercore : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		/// <summary>
		/// Leaves buf untouched for any cursor number, since this helper defines no cursors to read
		/// from.
		/// </summary>
		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "USERCORE";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int id ,
		                                                        GeneXus.Data.NTier.IFieldSetter setter ,
		                                                        Object[] buf )
		{
			base.setParameters(id, setter, buf);
		}

	}

}
