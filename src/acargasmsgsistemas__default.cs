/*
 * Supplies the data layer with seven fixed backtick-quoted SQL statements and reads back their
 * result rows. getCursors builds the shared definitions on first use and wraps each one in a
 * cursor whose position in the array is the number the caller uses. getResults then copies each
 * fetched row of a cursor into the caller's buffers by that same number. Cursors 4 and 5 work on
 * the same FoliosDocumentos key: 4 reads and locks a folio range, and 5 writes its used and issued
 * counts back, so 4 must run first in one transaction for its lock to cover the update.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL of acargasmsgsistemas: the same cursors as acargapdfsistemas__default, but
	/// cursor 0 reads the SMSG and process folders and cursor 2 the system's destination folder.
	/// </summary>
	public class acargasmsgsistemas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position is the cursor number: cursors 0 to 4 and 6 return rows, and cursor 5
		/// only updates.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// The definitions must exist before the cursor array indexes def.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this class.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000N2 ;
				// Values bind to the ? marks by position, so each array must list its values in
				// the order of its statement's marks; here that is the country, then the parameter
				// code.
				prmP000N2 = new Object[] {
					new ParDef("AV45tbcountry",GXType.Char,3,0) ,
					new ParDef("AV32ParCodigo",GXType.Int16,4,0)
				};
				Object[] prmP000N3 ;
				prmP000N3 = new Object[] {
					new ParDef("AV45tbcountry",GXType.Char,3,0)
				};
				Object[] prmP000N4 ;
				prmP000N4 = new Object[] {
					new ParDef("AV45tbcountry",GXType.Char,3,0) ,
					new ParDef("AV42SistemaID",GXType.VarChar,40,0)
				};
				Object[] prmP000N5 ;
				prmP000N5 = new Object[] {
					new ParDef("AV45tbcountry",GXType.Char,3,0) ,
					new ParDef("AV42SistemaID",GXType.VarChar,40,0)
				};
				Object[] prmP000N6 ;
				prmP000N6 = new Object[] {
					new ParDef("Tbcountry",GXType.Char,3,0) ,
					new ParDef("Sistemaid",GXType.VarChar,40,0) ,
					new ParDef("Invoicesiglasii",GXType.Int16,4,0) ,
					new ParDef("Folioinicial",GXType.Decimal,10,0) ,
					new ParDef("Foliofinal",GXType.Decimal,10,0)
				};
				Object[] prmP000N7 ;
				// The two new counter values come first because the SET clause comes before the
				// WHERE clause in P000N7. Nullable lets either value be written as NULL.
				prmP000N7 = new Object[] {
					new ParDef("FolioUsado",GXType.Decimal,10,0){Nullable=true} ,
					new ParDef("FolioEmitidos",GXType.Decimal,10,0){Nullable=true} ,
					new ParDef("tbCountry",GXType.Char,3,0) ,
					new ParDef("SistemaID",GXType.VarChar,40,0) ,
					new ParDef("InvoiceSiglaSII",GXType.Int16,4,0) ,
					new ParDef("FolioInicial",GXType.Decimal,10,0) ,
					new ParDef("FolioFinal",GXType.Decimal,10,0)
				};
				Object[] prmP000N8 ;
				prmP000N8 = new Object[] {
					new ParDef("AV45tbcountry",GXType.Char,3,0) ,
					new ParDef("AV32ParCodigo",GXType.Int16,4,0)
				};
				 // P000N3 picks only Archivos rows whose ArchivoProcesado is 0. P000N6 ends in FOR
				 // UPDATE, which locks the matched folio range until the transaction ends.
				 def = new CursorDef[] {
					 new CursorDef("P000N2", "SELECT `tbCountry`, `ParCodigo`, `ParFTPServer`, `ParFTPUser`, `ParFTPPasswd`, `ParRutaSMSG`, `ParRutaProceso` FROM Parametros WHERE `tbCountry` = ? and `ParCodigo` = ? ORDER BY `tbCountry`, `ParCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000N2,1,0,true,false )
					,new CursorDef("P000N3", "SELECT `ArchivoProcesado`, `ArchivoCountry`, `ArchivoNombre`, `ArchivosLinea` FROM Archivos WHERE `ArchivoCountry` = ? and `ArchivoProcesado` = 0 ORDER BY `ArchivoCountry` DESC, `ArchivoProcesado` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000N3,1,0,true,false )
					,new CursorDef("P000N4", "SELECT `SistemaID`, `tbCountry`, `SistemaRutaDestino` FROM Sistemas WHERE `tbCountry` = ? and `SistemaID` = ? ORDER BY `tbCountry`, `SistemaID` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000N4,1,0,true,false )
					,new CursorDef("P000N5", "SELECT T1.`SistemaID`, T2.`tbCountry` AS tbCountry, T2.`SistemaMail`, T2.`SistemaTipo`, T2.`SistemaLinea` FROM (`Sistemas` T1 INNER JOIN `SistemasCorreos` T2 ON T2.`tbCountry` = T1.`tbCountry` AND T2.`SistemaID` = T1.`SistemaID`) WHERE T1.`tbCountry` = ? and T1.`SistemaID` = ? ORDER BY T1.`tbCountry`, T1.`SistemaID` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000N5,1,0,true,false )
					,new CursorDef("P000N6", "SELECT `SistemaID`, `FolioFinal`, `FolioInicial`, `InvoiceSiglaSII`, `tbCountry`, `FolioUsado`, `FolioEmitidos` FROM FoliosDocumentos WHERE `tbCountry` = ? and `SistemaID` = ? and `InvoiceSiglaSII` = ? and `FolioInicial` = ? and `FolioFinal` = ? ORDER BY `tbCountry`, `SistemaID`, `InvoiceSiglaSII`, `FolioInicial`, `FolioFinal`  FOR UPDATE ",true, GxErrorMask.GX_NOMASK, false, this,prmP000N6,1,0,true,false )
					,new CursorDef("P000N7", "UPDATE `FoliosDocumentos` SET `FolioUsado`=?, `FolioEmitidos`=?  WHERE `tbCountry` = ? AND `SistemaID` = ? AND `InvoiceSiglaSII` = ? AND `FolioInicial` = ? AND `FolioFinal` = ?", GxErrorMask.GX_NOMASK,prmP000N7)
					,new CursorDef("P000N8", "SELECT `tbCountry`, `ParCodigo`, `ParExtensionArchivo`, `ParNombreArchivo`, `ParMetodo`, `ParLinea` FROM Parametros WHERE `tbCountry` = ? and `ParCodigo` = ? ORDER BY `tbCountry`, `ParCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000N8,1,0,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
												   IFieldGetter rslt ,
												   Object[] buf )
		{
			switch ( cursor )
			{
					// Column indexes are 1-based and follow the SELECT list. A column read with
					// wasNull gets its flag in the next buffer slot, and key columns get no flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getVarchar(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						return;
					// ArchivoProcesado gets a null flag, but ArchivosLinea, read as an int, does
					// not.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 3);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((int[]) buf[6])[0] = rslt.getInt(4);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// This cursor returns one row per mail entry of the system, because
					// SistemasCorreos is joined on both the country and the system.
					case 3 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						return;
					// The SELECT lists FolioFinal before FolioInicial, so buf[1] gets the last
					// folio and buf[2] the first. For a range from 1001 to 2000, buf[1] holds 2000
					// and buf[2] holds 1001.
					case 4 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((long[]) buf[7])[0] = rslt.getLong(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						return;
					// Cursor 5 has no case because an update returns no rows. Cursor 6 reads the
					// file-name settings, and it reads ParLinea without a null flag.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((short[]) buf[8])[0] = rslt.getShort(6);
						return;
			}
		}

	}
}
