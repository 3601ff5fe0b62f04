/*
 * Defines pexpenviaxml's two read cursors, each with its parameters declared inline, and copies
 * their rows into that procedure's buffers. The array is built once into a static field.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of pexpenviaxml, enviaxmlgd's: the system's parameter code and the country's FTP
	/// parameters under that code.
	/// </summary>
	public class pexpenviaxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// P00XE2 matches a 3-character country and a 10-character system ID; P00XE3
				// matches the country and a 4-digit code and returns the paths and FTP fields of
				// that ERPParametros row.
				def = new CursorDef[] {
					 new CursorDef("P00XE2", "SELECT [SistemaParametro] FROM [ERPSistemasLanrabex] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbCountry and [SistemaID] = @AV13SistemaID ORDER BY [tbCountry], [SistemaID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,new ParDef("@AV13SistemaID",GXType.NChar,10,0)}, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00XE3", "SELECT [ParRutaLectura], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbCountry and [ParCodigo] = @AV14ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,new ParDef("@AV14ParCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// One short: SistemaParametro, which becomes the code P00XE3 is queried with.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				// Paths are read up to 150 characters, the server up to 100, and user and password
				// up to 20; none has a null flag.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 150);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					((string[]) buf[4])[0] = rslt.getString(5, 150);
					return;
			}
		}

	}

}
