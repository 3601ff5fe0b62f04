/*
 * Defines two SQL commands on the DTESIIEventos table: one reads the event row with the largest
 * DTEEventoID for a tbCountry, TipoDTE and Folio key, and the other inserts a full event row.
 * getCursors builds the definitions into a static array, then wraps index 0 in a ForEachCursor and
 * index 1 in an UpdateCursor. getResults copies a row fetched by cursor 0 into the caller's typed
 * buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.Programs {
	public class pcreaevento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only while def is null, so later calls and other instances reuse the same
			// static definitions.
			if ( def == null )
			{
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.Char,3,0) ,
				new ParDef("@AV8TipoDTE",GXType.Int16,3,0) ,
				new ParDef("@AV11Folio",GXType.Decimal,10,0)
				} ;
				Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				new ParDef("@tbCountry",GXType.Char,3,0) ,
				new ParDef("@TipoDTE",GXType.Int16,3,0) ,
				new ParDef("@Folio",GXType.Decimal,10,0) ,
				new ParDef("@DTEEventoID",GXType.Int16,4,0) ,
				new ParDef("@DTEEventoUsuario",GXType.Char,30,0){Nullable=true} ,
				new ParDef("@DTEEventoFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@DTEEventoHora",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@DTEEventoEstado",GXType.Char,2,0){Nullable=true} ,
				new ParDef("@DTEEventoMotivo",GXType.Char,30,0){Nullable=true}
				} ;
				// Because the rows are sorted by DTEEventoID descending within the key, TOP 1
				// returns the largest ID; with no matching key it returns no row.
				def= new CursorDef[] {
					new CursorDef("P001B2", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEEventoID] FROM [DTESIIEventos] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry and [TipoDTE] = @AV8TipoDTE and [Folio] = @AV11Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [DTEEventoID] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001B3", "INSERT INTO [DTESIIEventos]([tbCountry], [TipoDTE], [Folio], [DTEEventoID], [DTEEventoUsuario], [DTEEventoFecha], [DTEEventoHora], [DTEEventoEstado], [DTEEventoMotivo]) VALUES(@tbCountry, @TipoDTE, @Folio, @DTEEventoID, @DTEEventoUsuario, @DTEEventoFecha, @DTEEventoHora, @DTEEventoEstado, @DTEEventoMotivo)", GxErrorMask.GX_NOMASK, prmP001B3)
				};
			}
		}

		public  void getResults( int cursor ,
                IFieldGetter rslt ,
                Object[] buf )
		{
			switch ( cursor )
			{
					// Buffers follow the SELECT column order, each a one-element array filled at
					// index 0.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						break;
			}
		}

	}

}
