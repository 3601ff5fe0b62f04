using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class ptraereceptor__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Cursor definitions shared by every instance of this helper; built once by
		/// cursorDefinitions and then reused, so the array index of each entry is the cursor number
		/// that callers pass to getResults and setParameters.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns a new set of cursor objects on each call, all wrapping the one shared definition
		/// array.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run first, because the constructors below read def and it is null until the
			// first call fills it.
			cursorDefinitions();
			// Indices 0 and 2 are query cursors that return rows; indices 1 and 3 run statements
			// that return no rows, so getResults has no case for them.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[4];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
			return cursors ;
		}

		/// <summary>
		/// Builds the parameter lists and SQL for all four cursors on the first call only; later
		/// calls see def already set and do nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameters for cursor 0, which looks up one Receptor row by country and RUT and
				// reads it WITH (NOLOCK), taking no shared locks.
				Object[] prmT002 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV8tbcountry",GXType.NChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@AV15RutRecep",GXType.NChar,12,0)
				};
				// Parameters for the insert, given in the same order as the INSERT column list.
				// The insert fills nine columns, eight of them from these parameters.
				Object[] prmT004 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@rRutRecep",GXType.NChar,10,0) ,
				new GeneXus.Data.ADO.ParDef("@rRznSocRecep",GXType.NChar,100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rGiroRecep",GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rContacto",GXType.NChar,80,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rDirRecep",GXType.NChar,70,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rCmnaRecep",GXType.NChar,20,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rCiudadRecep",GXType.NChar,20,0){Nullable=true}
				};
				// Key parameters for cursor 2, which reads the same row WITH (UPDLOCK) so it stays
				// locked for a following update.
				Object[] prmT005 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@rRutRecep",GXType.NChar,10,0)
				};
				// Parameters for the update. The six SET values come first and the two key columns
				// last, matching the order in which the placeholders appear in the UPDATE text.
				Object[] prmT006 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@rRznSocRecep",GXType.NChar,100,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rGiroRecep",GXType.NChar,40,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rDirRecep",GXType.NChar,70,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rCmnaRecep",GXType.NChar,20,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rCiudadRecep",GXType.NChar,20,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@rContacto",GXType.NChar,80,0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
				new GeneXus.Data.ADO.ParDef("@rRutRecep",GXType.NChar,10,0)
				};
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P000T2", "SELECT [rRutRecep], [tbCountry], [rRznSocRecep], [rGiroRecep], [rDirRecep], [rCmnaRecep], [rCiudadRecep], [rContacto] FROM [Receptor] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbcountry and [rRutRecep] = @AV15RutRecep ORDER BY [tbCountry], [rRutRecep] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT002, 1,GxCacheFrequency.OFF,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P000T4", "INSERT INTO [Receptor]([tbCountry], [rRutRecep], [rRznSocRecep], [rGiroRecep], [rContacto], [rDirRecep], [rCmnaRecep], [rCiudadRecep], [rCorreoRecep]) VALUES(@tbCountry, @rRutRecep, @rRznSocRecep, @rGiroRecep, @rContacto, @rDirRecep, @rCmnaRecep, @rCiudadRecep, '')", GxErrorMask.GX_NOMASK,prmT004)
					,new GeneXus.Data.NTier.ADO.CursorDef("P000T5", "SELECT [tbCountry], [rRutRecep], [rRznSocRecep], [rGiroRecep], [rDirRecep], [rCmnaRecep], [rCiudadRecep], [rContacto] FROM [Receptor] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry and [rRutRecep] = @rRutRecep ORDER BY [tbCountry], [rRutRecep] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT005, 1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P000T6", "UPDATE [Receptor] SET [rRznSocRecep]=@rRznSocRecep, [rGiroRecep]=@rGiroRecep, [rDirRecep]=@rDirRecep, [rCmnaRecep]=@rCmnaRecep, [rCiudadRecep]=@rCiudadRecep, [rContacto]=@rContacto  WHERE [tbCountry] = @tbCountry AND [rRutRecep] = @rRutRecep", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT006)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a query cursor into caller-supplied one-element arrays. Each
		/// nullable column fills a string slot followed by a bool slot that holds its wasNull flag.
		/// For example, column 3 goes to buf[2] and its null flag to buf[3]. The two key columns
		/// have no null flags.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 selects rRutRecep before tbCountry, so buf[0] gets the 10-character
					// RUT and buf[1] the 3-character country.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 40);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 70);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 20);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getString(7, 20);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((string[]) buf[12])[0] = rslt.getString(8, 80);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						// For cursor numbers with no case here, the method returns without
						// touching buf.
						return;
					// Cursor 2 selects tbCountry first, so the first two slots are swapped
					// compared with case 0. Here buf[0] is the country and buf[1] the RUT.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 40);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 70);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 20);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getString(7, 20);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((string[]) buf[12])[0] = rslt.getString(8, 80);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						return;
			}
		}

		/// <summary>
		/// Binding is left entirely to the base helper, which receives the cursor number and the
		/// parameter values.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
