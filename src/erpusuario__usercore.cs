/*
 * Defines the three USERCORE cursors used by the erpusuario page, all running the same query. Each
 * returns tbcountry from ErpUsuario where tbcountry equals the country parameter and usrcod equals
 * the UsrUserCoreCodigo parameter. The definitions are built once into a static array on the first
 * getCursors call. getResults then copies the single fetched column into the caller's buffer,
 * chosen by cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
public class erpusuario__usercore : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Shared by all instances; stays null until cursorDefinitions first runs.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;

	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		// Array order sets the cursor index: 0 is T000C5, 1 is T000C8, and 2 is T000C20.
		return new GeneXus.Data.NTier.ADO.Cursor[] {
		new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
		};
	}

	private void cursorDefinitions()
	{
		if ( def == null )
		{
			Object[] prmT000C5;
			 // Country is bound as an NChar of length 3, and UsrUserCoreCodigo as a nullable NChar
			 // of length 10 that is compared with the usrcod column.
			 prmT000C5 = new Object[] {
			new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NChar,3,0) ,
			new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo",GeneXus.Data.GXType.NChar,10,0){Nullable=true}
			} ;
			Object[] prmT000C8;
			 prmT000C8 = new Object[] {
			new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NChar,3,0) ,
			new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo",GeneXus.Data.GXType.NChar,10,0){Nullable=true}
			} ;
			Object[] prmT000C20;
			 prmT000C20 = new Object[] {
			new GeneXus.Data.ADO.ParDef("@tbCountry",GeneXus.Data.GXType.NChar,3,0) ,
			new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo",GeneXus.Data.GXType.NChar,10,0){Nullable=true}
			} ;
			// WITH (NOLOCK) makes SQL Server read without shared locks, so a row from an
			// uncommitted transaction can be returned.
			def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T000C5", "SELECT [tbcountry] FROM [ErpUsuario] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [usrcod] = @UsrUserCoreCodigo ",true, GxErrorMask.GX_NOMASK , false, this,prmT000C5,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C8", "SELECT [tbcountry] FROM [ErpUsuario] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [usrcod] = @UsrUserCoreCodigo ",true, GxErrorMask.GX_NOMASK , false, this,prmT000C8,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T000C20", "SELECT [tbcountry] FROM [ErpUsuario] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [usrcod] = @UsrUserCoreCodigo ",true, GxErrorMask.GX_NOMASK , false, this,prmT000C20,1, GxCacheFrequency.OFF ,true,false )
			};
		}
	}

	public void getResults( int cursor ,
			              GeneXus.Data.NTier.IFieldGetter rslt ,
						  Object[] buf )
	{
		// Each case reads column 1 with length 3 into slot 0 of the buffer set's first array. An
		// index outside 0 to 2 matches no case and leaves the buffers unchanged.
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				break;
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				break;
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				break;
		}
	}

	public override string getDataStoreName( )
	{
		return "USERCORE";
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
