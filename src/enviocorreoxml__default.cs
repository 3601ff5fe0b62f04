/*
 * Reads one mail profile for a given country and code from tbscorreos through a single cursor. The
 * profile holds the sender address and name plus the SMTP server, port, user, password,
 * authentication and security settings.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-access helper for enviocorreoxml: one read cursor that fetches the sender and SMTP
	/// configuration row for a country and mail code.
	/// </summary>
	public class enviocorreoxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001V2 ;
				prmP001V2 = new Object[] {
				new Object[] {"AV12tbCountry",DbType.String,2,0} ,
				new Object[] {"AV11CorreosCodigo",DbType.Int16,4,0}
				};
				// The positional ? placeholders bind in array order, so the country must be
				// parameter 1 and the code parameter 2. LIMIT 1 returns at most one row.
				def = new CursorDef[] {
					new CursorDef("P001V2", "SELECT CorreosCodigo, tbCountry, CorreosDeMail, CorreosDeName, CorreosSecurity, CorreosAutentificacion, CorreosUser, CorreosPassword, CorreosServidor, CorreosPort FROM tbscorreos WHERE tbCountry = ( ?) and CorreosCodigo = ( ?) LIMIT 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmP001V2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Slots follow the SELECT order. Every column after the country is nullable and has its
		/// flag in the next slot, and the port is read as int into buf[16].
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 2) ;
					((string[]) buf[2])[0] = rslt.getVarchar(3) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4) ;
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((short[]) buf[6])[0] = rslt.getShort(5) ;
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((short[]) buf[8])[0] = rslt.getShort(6) ;
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7) ;
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8) ;
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9) ;
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((int[]) buf[16])[0] = rslt.getInt(10) ;
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					return;
			}
		}

		/// <summary>
		/// Binds parms[0] as the country string and parms[1] as a short code; no other cursor
		/// number is handled.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}
	}
}
