/*
 * Three helpers, each tied to one named data store, give the NTier data layer its cursor
 * definitions and read query results back into caller buffers. The APPBRAVAREX and LANRABEX
 * helpers define no cursors, so their getCursors returns an empty array and getResults handles no
 * cursor number. The USERCORE helper lazily builds one parameterised query that fetches at most
 * one TablaTCValor row by currency code, and getResults copies two of its columns out. All three
 * pass parameter binding to the base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class moneda__appbravarex : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one definition array; it stays null until the first
		/// getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Builds the shared definitions before any cursor is handed out, even though none is
			// used here.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// Only the first call builds the array; later calls reuse it.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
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
			return "APPBRAVAREX";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] buf )
		{
			base.setParameters( cursor ,
                          stmt ,
                          buf );
		}

		public moneda__appbravarex( )
		{
		}

	}
	public class moneda__lanrabex : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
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

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] buf )
		{
			base.setParameters( cursor ,
                          stmt ,
                          buf );
		}

		public moneda__lanrabex( )
		{
		}

	}
	public class moneda__usercore : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// def[0] exists only because cursorDefinitions ran just above, and its index 0 is the
			// cursor number that getResults handles in case 0.
			return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmT001C12;
				 // The single parameter is a nullable NVarChar of length 5, matching the
				 // @MonedaCodigo placeholder in the query.
				 prmT001C12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@MonedaCodigo",GeneXus.Data.GXType.NVarChar,5,0){Nullable=true} ,
				} ;
				// TOP 1 limits the result to one row, and NOLOCK lets the read proceed without
				// waiting on locks held by other transactions.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				 new GeneXus.Data.NTier.ADO.CursorDef("T001C12", "SELECT TOP 1 [tbCountry], [MonedaCodigo], [TCFecha] FROM [TablaTCValor] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this, prmT001C12,1, GxCacheFrequency.OFF ,true,true ) ,
				};
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 is read with length 3 into buf[0] and column 2 with length 5 into
					// buf[1]; each buffer slot must be a String array with at least one element,
					// or the cast or index fails.
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((String[]) buf[1])[0] = rslt.getString(2, 5);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "USERCORE";
		}

		/// <summary>
		/// Explicit interface implementation that only forwards to the base class binding.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] buf )
		{
			base.setParameters( cursor ,
                          stmt ,
                          buf );
		}

		public moneda__usercore( )
		{
		}

	}


}
