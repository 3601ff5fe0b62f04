/*
 * Defines seven statements over DTEAvisos, DTESii, tbscorreos, Sistemas and SistemasCorreos.
 * Cursors 1 and 6 are wrapped as UpdateCursor (a delete and an update), and the rest are reads.
 * Cursor 0 selects alerts joined to their DTESii row and locks them, and cursor 1 deletes one
 * alert by its four key columns, so the caller can remove the rows it reads through cursor 0 while
 * the lock holds. Cursor 5 likewise locks a system's alerts, so that cursor 6 can rewrite
 * DTEAvisoCantidad on those rows by the same key.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL of anotificasmsg: the alerts whose document the SII has approved and which is
	/// authorized (to purge), the mail template, the systems of the country and their addresses,
	/// each system's alerts by its description, and the update of an alert's counter.
	/// </summary>
	public class anotificasmsg__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Empty because P001Z2 has no placeholders; its filter values are literals written
				// into the SQL.
				Object[] prmP001Z2 ;
				prmP001Z2 = new Object[] {
				};
				// The four key columns of an alert: country, DTE type, folio and alert ID. The
				// read at cursor 0 returns them in slots 0, 1, 2 and 11.
				Object[] prmP001Z3 ;
				prmP001Z3 = new Object[] {
					new ParDef("tbCountry",GXType.Char,3,0) ,
					new ParDef("TipoDTE",GXType.Int16,3,0) ,
					new ParDef("Folio",GXType.Decimal,10,0) ,
					new ParDef("DTEAvisoID",GXType.Int16,4,0)
				};
				Object[] prmP001Z4 ;
				prmP001Z4 = new Object[] {
					new ParDef("AV97tbcountry",GXType.Char,3,0) ,
					new ParDef("AV26CorreosCodigo",GXType.Int16,4,0)
				};
				Object[] prmP001Z5 ;
				prmP001Z5 = new Object[] {
					new ParDef("AV97tbcountry",GXType.Char,3,0)
				};
				Object[] prmP001Z6 ;
				prmP001Z6 = new Object[] {
					new ParDef("AV97tbcountry",GXType.Char,3,0) ,
					new ParDef("SistemaID",GXType.VarChar,40,0)
				};
				// SistemaDescripcion is marked Nullable, so a null description can be bound. In
				// SQL, DTEAvisoSistema = NULL matches no rows.
				Object[] prmP001Z7 ;
				prmP001Z7 = new Object[] {
					new ParDef("tbCountry",GXType.Char,3,0) ,
					new ParDef("SistemaDescripcion",GXType.VarChar,60,0){Nullable=true}
				};
				// DTEAvisoCantidad comes first because the SET placeholder comes before the four
				// WHERE placeholders. Its Nullable flag lets the count be written as NULL.
				Object[] prmP001Z8 ;
				prmP001Z8 = new Object[] {
					new ParDef("DTEAvisoCantidad",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("tbCountry",GXType.Char,3,0) ,
					new ParDef("TipoDTE",GXType.Int16,3,0) ,
					new ParDef("Folio",GXType.Decimal,10,0) ,
					new ParDef("DTEAvisoID",GXType.Int16,4,0)
				};
				 // FOR UPDATE OF T1 locks only the DTEAvisos rows and not the joined DTESii rows.
				 // P001Z7 uses a plain FOR UPDATE on its single table.
				 def = new CursorDef[] {
					 new CursorDef("P001Z2", "SELECT T1.`tbCountry`, T1.`TipoDTE`, T1.`Folio`, T2.`SiiEstado`, T2.`SiiCode`, T1.`DTEAvisoCantidad`, T1.`DTEAvisoTipo`, T1.`DTEAvisoID` FROM (`DTEAvisos` T1 INNER JOIN `DTESii` T2 ON T2.`tbCountry` = T1.`tbCountry` AND T2.`TipoDTE` = T1.`TipoDTE` AND T2.`Folio` = T1.`Folio`) WHERE (T2.`SiiEstado` = 'AU') AND (T2.`SiiCode` = 4) ORDER BY T1.`tbCountry`, T1.`TipoDTE`, T1.`Folio`, T1.`DTEAvisoID`  FOR UPDATE OF T1 ",true, GxErrorMask.GX_NOMASK, false, this,prmP001Z2,100,0,true,false )
					,new CursorDef("P001Z3", "DELETE FROM `DTEAvisos`  WHERE `tbCountry` = ? AND `TipoDTE` = ? AND `Folio` = ? AND `DTEAvisoID` = ?", GxErrorMask.GX_NOMASK,prmP001Z3)
					,new CursorDef("P001Z4", "SELECT `CorreosCodigo`, `tbCountry`, `CorreosAsunto`, `CorreosBody`, `CorreosPie` FROM tbscorreos WHERE `tbCountry` = ? and `CorreosCodigo` = ? ORDER BY `tbCountry`, `CorreosCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP001Z4,1,0,true,false )
					,new CursorDef("P001Z5", "SELECT `SistemaDescripcion`, `SistemaID`, `tbCountry` FROM Sistemas WHERE `tbCountry` = ? ORDER BY `tbCountry`, `SistemaID` ",true, GxErrorMask.GX_NOMASK, false, this,prmP001Z5,100,0,true,false )
					,new CursorDef("P001Z6", "SELECT `SistemaID`, `tbCountry`, `SistemaMail`, `SistemaTipo`, `SistemaLinea` FROM SistemasCorreos WHERE `tbCountry` = ? and `SistemaID` = ? ORDER BY `tbCountry`, `SistemaID`, `SistemaLinea` ",true, GxErrorMask.GX_NOMASK, false, this,prmP001Z6,100,0,true,false )
					,new CursorDef("P001Z7", "SELECT `tbCountry`, `DTEAvisoSistema`, `DTEAvisoCantidad`, `Folio`, `DTEAvisoTipo`, `DTEAvisoRazon`, `TipoDTE`, `DTEAvisoID` FROM DTEAvisos WHERE `tbCountry` = ? and `DTEAvisoSistema` = ? ORDER BY `tbCountry`, `TipoDTE`, `Folio`, `DTEAvisoID`  FOR UPDATE ",true, GxErrorMask.GX_NOMASK, false, this,prmP001Z7,100,0,true,false )
					,new CursorDef("P001Z8", "UPDATE `DTEAvisos` SET `DTEAvisoCantidad`=?  WHERE `tbCountry` = ? AND `TipoDTE` = ? AND `Folio` = ? AND `DTEAvisoID` = ?", GxErrorMask.GX_NOMASK,prmP001Z8)
				 };
			}
		}

		public void getResults( int cursor ,
												   IFieldGetter rslt ,
												   Object[] buf )
		{
			// Cases 1 and 6 are absent because a delete and an update yield no rows to copy.
			switch ( cursor )
			{
					// DTEAvisoID lands in slot 11, after the nullable columns. Slots 0, 1, 2 and
					// 11 together give the key that P001Z3 binds. Folio is read as long, while its
					// parameter is Decimal(10,0); the largest such value, 9,999,999,999, fits in a
					// long.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 2);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((short[]) buf[7])[0] = rslt.getShort(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getVarchar(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((short[]) buf[11])[0] = rslt.getShort(8);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getLongVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						return;
					// The description comes first, with its null flag in slot 1. It is the kind of
					// value that P001Z7 binds to filter DTEAvisoSistema.
					case 3 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((string[]) buf[3])[0] = rslt.getString(3, 3);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						return;
					// DTEAvisoRazon comes back as long text in slot 8. TipoDTE and DTEAvisoID go
					// into slots 10 and 11, so together with country in slot 0 and folio in slot 5
					// they rebuild the key that P001Z8 binds.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((long[]) buf[5])[0] = rslt.getLong(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((short[]) buf[11])[0] = rslt.getShort(8);
						return;
			}
		}

	}
}
