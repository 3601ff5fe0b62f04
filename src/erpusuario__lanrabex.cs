using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
/// <summary>
/// Helper for the LANRABEX data store. It defines no cursors, so the page builds its provider with an
/// empty buffer list.
/// </summary>
public class erpusuario__lanrabex : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;

	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new GeneXus.Data.NTier.ADO.Cursor[] {
		};
	}

	private void cursorDefinitions()
	{
		if ( def == null )
		{
			// With an empty definition list, getCursors returns nothing and getResults has no case
			// to handle.
			def= new GeneXus.Data.NTier.ADO.CursorDef[] {
			};
		}
	}

	public void getResults( int cursor ,
			              GeneXus.Data.NTier.IFieldGetter rslt ,
						  Object[] buf )
	{
		switch ( cursor )
		{
		}
	}

	public override string getDataStoreName( )
	{
		return "LANRABEX";
	}

	void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursorId ,
			IFieldSetter setter ,
			Object[] buf )
	{
		base.setParameters( cursorId ,
			setter ,
			buf );
	}

}
}
