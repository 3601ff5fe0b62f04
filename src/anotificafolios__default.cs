/*
 * Defines six parameterized statements that use backtick-quoted identifiers and ? placeholders:
 * five reads and one update that together support folio-range notices. getCursors wraps indexes 0
 * to 4 in ForEachCursor and index 5 in UpdateCursor, so callers must use the same index order.
 * Parameters bind by position in the order of each ParDef array. getResults copies each read row
 * into buf slots that the caller allocates with matching types.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL of anotificafolios: the validity parameter, the mail template, the systems of
	/// the country, each system's active ranges assigned at least ParVigFolios days before today
	/// and not yet notified, its mail addresses, and the update that marks those ranges notified.
	/// </summary>
	public class anotificafolios__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static cache shared by all instances. It is built on the first getCursors call and
		/// reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00202 ;
				prmP00202 = new Object[] {
					new ParDef("AV97tbcountry",GXType.Char,3,0) ,
					new ParDef("AV65ParCodigo",GXType.Int16,4,0)
				};
				Object[] prmP00203 ;
				prmP00203 = new Object[] {
					new ParDef("AV97tbcountry",GXType.Char,3,0) ,
					new ParDef("AV26CorreosCodigo",GXType.Int16,4,0)
				};
				Object[] prmP00204 ;
				prmP00204 = new Object[] {
					new ParDef("AV97tbcountry",GXType.Char,3,0)
				};
				// These bind by position to the four ? of P00205: country, system, the day count
				// added to FolioFechaAsignado, then today's date. For example, with ParVigFolios
				// 30, a range assigned 30 days ago gives assigned + 30 <= today, so it qualifies;
				// one assigned 29 days ago does not.
				Object[] prmP00205 ;
				prmP00205 = new Object[] {
					new ParDef("tbCountry",GXType.Char,3,0) ,
					new ParDef("SistemaID",GXType.VarChar,40,0) ,
					new ParDef("AV115ParVigFolios",GXType.Int16,4,0) ,
					new ParDef("Gx_date",GXType.Date,8,0)
				};
				Object[] prmP00206 ;
				prmP00206 = new Object[] {
					new ParDef("tbCountry",GXType.Char,3,0) ,
					new ParDef("SistemaID",GXType.VarChar,40,0)
				};
				// Same four parameters and the same WHERE filter as P00205, so the update sets
				// FolioAviso to 1 on the rows that match the read's conditions at the moment it
				// runs. After that the read no longer returns them, because it requires FolioAviso
				// = 0.
				Object[] prmP00207 ;
				prmP00207 = new Object[] {
					new ParDef("tbCountry",GXType.Char,3,0) ,
					new ParDef("SistemaID",GXType.VarChar,40,0) ,
					new ParDef("AV115ParVigFolios",GXType.Int16,4,0) ,
					new ParDef("Gx_date",GXType.Date,8,0)
				};
				 // The array positions are the cursor numbers that callers and getResults use, so
				 // reordering this array shifts both. P00202 and P00203 look up one row by their
				 // full filter, while the others scan a country's or system's rows.
				 def = new CursorDef[] {
					 new CursorDef("P00202", "SELECT `ParCodigo`, `tbCountry`, `ParVigFolios` FROM Parametros WHERE `tbCountry` = ? and `ParCodigo` = ? ORDER BY `tbCountry`, `ParCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP00202,1,0,true,false )
					,new CursorDef("P00203", "SELECT `CorreosCodigo`, `tbCountry`, `CorreosAsunto`, `CorreosBody`, `CorreosPie` FROM tbscorreos WHERE `tbCountry` = ? and `CorreosCodigo` = ? ORDER BY `tbCountry`, `CorreosCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP00203,1,0,true,false )
					,new CursorDef("P00204", "SELECT `SistemaID`, `tbCountry`, `SistemaDescripcion` FROM Sistemas WHERE `tbCountry` = ? ORDER BY `tbCountry`, `SistemaID` ",true, GxErrorMask.GX_NOMASK, false, this,prmP00204,100,0,true,false )
					,new CursorDef("P00205", "SELECT `tbCountry`, `SistemaID`, `FolioFechaAsignado`, `FolioAviso`, `FolioEstado`, `FolioFinal`, `FolioInicial`, `InvoiceSiglaSII` FROM FoliosDocumentos WHERE `tbCountry` = ? and `SistemaID` = ? and (`FolioFechaAsignado` + ? <= ?) and (`FolioAviso` = 0) and (`FolioEstado` = 0) ORDER BY `tbCountry`, `SistemaID`, `InvoiceSiglaSII`, `FolioInicial`, `FolioFinal` ",true, GxErrorMask.GX_NOMASK, false, this,prmP00205,100,0,true,false )
					,new CursorDef("P00206", "SELECT `tbCountry`, `SistemaID`, `SistemaMail`, `SistemaTipo`, `SistemaLinea` FROM SistemasCorreos WHERE `tbCountry` = ? and `SistemaID` = ? ORDER BY `tbCountry`, `SistemaID`, `SistemaLinea` ",true, GxErrorMask.GX_NOMASK, false, this,prmP00206,100,0,true,false )
					,new CursorDef("P00207", "UPDATE `FoliosDocumentos` SET `FolioAviso`=1  WHERE `tbCountry` = ? and `SistemaID` = ? and (`FolioFechaAsignado` + ? <= ?) and (`FolioAviso` = 0) and (`FolioEstado` = 0)", GxErrorMask.GX_NOMASK,prmP00207)
				 };
			}
		}

		public void getResults( int cursor ,
												   IFieldGetter rslt ,
												   Object[] buf )
		{
			// Only the read cursors 0 to 4 have cases. The update at index 5 returns no rows, so
			// nothing is copied for it.
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// The subject is read as varchar, while the body and footer use getLongVarchar
					// for long text. Each of the three has its own null flag after it.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getLongVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// For a FoliosDocumentos row, slots 2, 4 and 6 hold the assigned date, the
					// notice flag and the state, with their null flags in slots 3, 5 and 7. The
					// folio bounds go into the long slots 8 and 9, and InvoiceSiglaSII goes into
					// slot 10.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((long[]) buf[8])[0] = rslt.getLong(6);
						((long[]) buf[9])[0] = rslt.getLong(7);
						((short[]) buf[10])[0] = rslt.getShort(8);
						return;
					// Mail rows arrive ordered by SistemaLinea. The address and type are nullable,
					// and the line number in slot 6 is not.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						return;
			}
		}

	}
}
