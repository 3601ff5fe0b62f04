/*
 * Defines the two statements pcambiaestadosii runs on the AppBravarex store: a locking select of
 * one DTESii row and an update of its SiiCodeSignature. The definitions are built once into a
 * static array. getResults copies the select's columns into buffers by position, and setParameters
 * binds each statement's values in placeholder order.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class pcambiaestadosii__default : DataStoreHelperBase, IDataStoreHelper
	{
		public string getDataStoreName( )
		{
			return "AppBravarex";
		}

		/// <summary>
		/// Index 0 is the ForEachCursor for the select and index 1 the UpdateCursor; executePrivate
		/// refers to them by these numbers.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance shares one definition set.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001W2 ;
				prmP001W2 = new Object[] {
				new Object[] {"AV10tbCountry",DbType.String,2,0} ,
				new Object[] {"AV8TipoDTE",DbType.Int16,4,0} ,
				new Object[] {"AV11Folio",DbType.Int64,10,0}
				};
				// Update parameters follow its four placeholders: the new value first, then the
				// three key columns.
				Object[] prmP001W3 ;
				prmP001W3 = new Object[] {
				new Object[] {"SiiCodeSignature",DbType.Int16,4,0} ,
				new Object[] {"tbCountry",DbType.String,2,0} ,
				new Object[] {"TipoDTE",DbType.Int16,4,0} ,
				new Object[] {"Folio",DbType.Int64,10,0}
				};
				// The select takes row locks with FOR UPDATE NOWAIT, so a row already locked
				// elsewhere makes the read fail at once instead of waiting. It matches only the
				// given Folio, so at most one row is read and locked.
				def = new CursorDef[] {
					new CursorDef("P001W2", "SELECT Folio, TipoDTE, tbCountry, SiiCodeSignature, SiiEstado FROM DTESii WHERE (tbCountry = ( ?) AND TipoDTE = ( ?)) AND (Folio = ( ?)) FOR UPDATE NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP001W2,1, GxCacheFrequency.OFF ,false,false ) ,
					new UpdateCursorDef("P001W3", "UPDATE DTESii SET SiiCodeSignature=(?)  WHERE tbCountry = ( ?) AND TipoDTE = ( ?) AND Folio = ( ?)", GxErrorMask.GX_NOMASK,prmP001W3)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Folio, TipoDTE and the two-character country come first; SiiCodeSignature and
				// SiiEstado are each followed by their wasNull flag.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((string[]) buf[2])[0] = rslt.getString(3, 2) ;
					((short[]) buf[3])[0] = rslt.getShort(4) ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds country, type and folio in the order executePrivate places them in the
					// object array.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
				case 1 :
					// parms[0] is the null flag carried from the row. When it is true, the first
					// placeholder gets a SQL NULL of type SmallInt and parms[1] is ignored.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					// The key columns use the values read from the row, so the update targets the
					// same row the select locked.
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					stmt.SetParameter(4, (long)parms[4]);
					return;
			}
		}
	}
}
