/*
 * Supplies the SQL and parameter bindings for the four cursors that cambiaestadodte runs, and
 * moves values between those cursors and the procedure's buffers. getCursors builds the
 * definitions once into a static array, wrapping cursor 0 as a select cursor and cursors 1 to 3 as
 * update cursors. setParameters binds the three key values for cursors 0 to 2. For the update, it
 * binds 29 values and turns each null flag into a SQL NULL. getResults copies the 29 selected
 * columns into the procedure's buffers, reading each column's null state right after reading its
 * value.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class cambiaestadodte__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor indexes 0 to 3 here are the numbers the procedure passes to pr_default.execute
		/// and close, so their order must not change.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so all instances share the definitions. cursorDefinitions fills the array only
		/// while it is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00082 ;
				// Each entry gives a parameter name, its GXType and size figures. The three
				// entries bind, in order, to the three question marks of the select's WHERE
				// clause.
				prmP00082 = new Object[] {
				new Object[] {"AV10tbCountry",GXType.VarChar,3,0} ,
				new Object[] {"AV8TipoDTE",GXType.Int16,3,0} ,
				new Object[] {"AV11Folio",GXType.Int64,10,0}
				} ;
				Object[] prmP00083 ;
				// The delete of DTESiiDetalle uses the same three key parameters as the select.
				prmP00083 = new Object[] {
				new Object[] {"tbCountry",GXType.VarChar,3,0} ,
				new Object[] {"TipoDTE",GXType.Int16,3,0} ,
				new Object[] {"Folio",GXType.Int64,10,0}
				} ;
				Object[] prmP00084 ;
				// The delete of DTESiiReferencia uses the same key parameters as the other delete.
				prmP00084 = new Object[] {
				new Object[] {"tbCountry",GXType.VarChar,3,0} ,
				new Object[] {"TipoDTE",GXType.Int16,3,0} ,
				new Object[] {"Folio",GXType.Int64,10,0}
				} ;
				Object[] prmP00085 ;
				// The order follows the update's placeholders: the 26 SET columns first, then the
				// three key columns of the WHERE clause.
				prmP00085 = new Object[] {
				new Object[] {"GuiaChasis",GXType.VarChar,40,0} ,
				new Object[] {"SiiUsrCross",GXType.VarChar,40,0} ,
				new Object[] {"FchEmis",GXType.Date,8,0} ,
				new Object[] {"Vendedor",GXType.VarChar,40,0} ,
				new Object[] {"RutRecep",GXType.VarChar,20,0} ,
				new Object[] {"RznSocRecep",GXType.VarChar,100,0} ,
				new Object[] {"GiroRecep",GXType.VarChar,100,0} ,
				new Object[] {"Contacto",GXType.VarChar,80,0} ,
				new Object[] {"CorreoRecep",GXType.VarChar,100,0} ,
				new Object[] {"DirRecep",GXType.VarChar,100,0} ,
				new Object[] {"CmnaRecep",GXType.VarChar,40,0} ,
				new Object[] {"CiudadRecep",GXType.VarChar,40,0} ,
				new Object[] {"Patente",GXType.VarChar,20,0} ,
				new Object[] {"RutTrans",GXType.VarChar,20,0} ,
				new Object[] {"RutChofer",GXType.VarChar,20,0} ,
				new Object[] {"NombreChofer",GXType.VarChar,80,0} ,
				new Object[] {"MntNeto",GXType.Int64,18,0} ,
				new Object[] {"MntExe",GXType.Int64,18,0} ,
				new Object[] {"TasaIVA",GXType.Int32,5,0} ,
				new Object[] {"MntTotal",GXType.Int64,18,0} ,
				new Object[] {"DirDest",GXType.VarChar,100,0} ,
				new Object[] {"CmnaDest",GXType.VarChar,40,0} ,
				new Object[] {"CiudadDest",GXType.VarChar,40,0} ,
				new Object[] {"SiiEstado",GXType.VarChar,2,0} ,
				new Object[] {"FolioGDMasivo",GXType.Int32,9,0} ,
				new Object[] {"SiiCodeSignature",GXType.Int16,4,0} ,
				new Object[] {"tbCountry",GXType.VarChar,3,0} ,
				new Object[] {"TipoDTE",GXType.Int16,3,0} ,
				new Object[] {"Folio",GXType.Int64,10,0}
				} ;
				// The select ends in FOR UPDATE OF DTESii, so the fetched row is locked until the
				// transaction that cleanup commits ends. Cursors 1 and 2 delete the child rows and
				// cursor 3 rewrites the parent row with the same key.
				def = new CursorDef[] {
				   new CursorDef("P00082", "SELECT Folio, TipoDTE, tbCountry, GuiaChasis, SiiUsrCross, FchEmis, Vendedor, RutRecep, RznSocRecep, GiroRecep, Contacto, CorreoRecep, DirRecep, CmnaRecep, CiudadRecep, Patente, RutTrans, RutChofer, NombreChofer, MntNeto, MntExe, TasaIVA, MntTotal, DirDest, CmnaDest, CiudadDest, SiiEstado, FolioGDMasivo, SiiCodeSignature FROM DTESii WHERE tbCountry = ( ?) AND TipoDTE = ( ?) and Folio = ( ?)  FOR UPDATE OF DTESii",true, GxErrorMask.GX_NOMASK, false, this,prmP00082,1, GxCacheFrequency.OFF ,true,true )
				  ,new CursorDef("P00083", "DELETE FROM DTESiiDetalle  WHERE tbCountry = ? AND TipoDTE = ? AND Folio = ?", GxErrorMask.GX_NOMASK,prmP00083)
				  ,new CursorDef("P00084", "DELETE FROM DTESiiReferencia  WHERE tbCountry = ? AND TipoDTE = ? AND Folio = ?", GxErrorMask.GX_NOMASK,prmP00084)
				  ,new CursorDef("P00085", "UPDATE DTESii SET GuiaChasis=?, SiiUsrCross=?, FchEmis=?, Vendedor=?, RutRecep=?, RznSocRecep=?, GiroRecep=?, Contacto=?, CorreoRecep=?, DirRecep=?, CmnaRecep=?, CiudadRecep=?, Patente=?, RutTrans=?, RutChofer=?, NombreChofer=?, MntNeto=?, MntExe=?, TasaIVA=?, MntTotal=?, DirDest=?, CmnaDest=?, CiudadDest=?, SiiEstado=?, FolioGDMasivo=?, SiiCodeSignature=?  WHERE tbCountry = ? AND TipoDTE = ? AND Folio = ?", GxErrorMask.GX_NOMASK,prmP00085)
				};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows. The column numbers 1 to 29 follow the SELECT list, and the
		/// buf indexes follow the buffer array given in initialize. The three key columns have no
		/// null flag. For every other column, wasNull is read right after that column's getter,
		/// because it reports on the last value read. For example, column 4 goes to buf[3] and its
		/// flag to buf[4].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Only the first element of each buffer is written, because the procedure
					// reads one row per fetch.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						((bool[]) buf[6])[0] = rslt.wasNull();
						((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
						((bool[]) buf[8])[0] = rslt.wasNull();
						((string[]) buf[9])[0] = rslt.getVarchar(7);
						((bool[]) buf[10])[0] = rslt.wasNull();
						((string[]) buf[11])[0] = rslt.getVarchar(8);
						((bool[]) buf[12])[0] = rslt.wasNull();
						((string[]) buf[13])[0] = rslt.getVarchar(9);
						((bool[]) buf[14])[0] = rslt.wasNull();
						((string[]) buf[15])[0] = rslt.getVarchar(10);
						((bool[]) buf[16])[0] = rslt.wasNull();
						((string[]) buf[17])[0] = rslt.getVarchar(11);
						((bool[]) buf[18])[0] = rslt.wasNull();
						((string[]) buf[19])[0] = rslt.getVarchar(12);
						((bool[]) buf[20])[0] = rslt.wasNull();
						((string[]) buf[21])[0] = rslt.getVarchar(13);
						((bool[]) buf[22])[0] = rslt.wasNull();
						((string[]) buf[23])[0] = rslt.getVarchar(14);
						((bool[]) buf[24])[0] = rslt.wasNull();
						((string[]) buf[25])[0] = rslt.getVarchar(15);
						((bool[]) buf[26])[0] = rslt.wasNull();
						((string[]) buf[27])[0] = rslt.getVarchar(16);
						((bool[]) buf[28])[0] = rslt.wasNull();
						((string[]) buf[29])[0] = rslt.getVarchar(17);
						((bool[]) buf[30])[0] = rslt.wasNull();
						((string[]) buf[31])[0] = rslt.getVarchar(18);
						((bool[]) buf[32])[0] = rslt.wasNull();
						((string[]) buf[33])[0] = rslt.getVarchar(19);
						((bool[]) buf[34])[0] = rslt.wasNull();
						((long[]) buf[35])[0] = rslt.getLong(20);
						((bool[]) buf[36])[0] = rslt.wasNull();
						((long[]) buf[37])[0] = rslt.getLong(21);
						((bool[]) buf[38])[0] = rslt.wasNull();
						((int[]) buf[39])[0] = rslt.getInt(22);
						((bool[]) buf[40])[0] = rslt.wasNull();
						((long[]) buf[41])[0] = rslt.getLong(23);
						((bool[]) buf[42])[0] = rslt.wasNull();
						((string[]) buf[43])[0] = rslt.getVarchar(24);
						((bool[]) buf[44])[0] = rslt.wasNull();
						((string[]) buf[45])[0] = rslt.getVarchar(25);
						((bool[]) buf[46])[0] = rslt.wasNull();
						((string[]) buf[47])[0] = rslt.getVarchar(26);
						((bool[]) buf[48])[0] = rslt.wasNull();
						((string[]) buf[49])[0] = rslt.getVarchar(27);
						((bool[]) buf[50])[0] = rslt.wasNull();
						((int[]) buf[51])[0] = rslt.getInt(28);
						((bool[]) buf[52])[0] = rslt.wasNull();
						((short[]) buf[53])[0] = rslt.getShort(29);
						((bool[]) buf[54])[0] = rslt.wasNull();
						break;
			}
		}

		/// <summary>
		/// The parms array holds values in the order the procedure builds it for that cursor.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// The select and both deletes share one binding: country as a string, type as
					// a short and folio as a long, in that order.
					case 0 :
					case 1 :
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					// For the update, parms holds flag/value pairs. Pair k, which is parms[2k] and
					// parms[2k+1], binds to placeholder k+1. For example, parms[0] and parms[1]
					// bind GuiaChasis to placeholder 1, written as NULL when parms[0] is true.
					case 3 :
						if ( (bool)parms[0] ) stmt.setNull( 1 , GXType.VarChar ); else stmt.SetParameter(1, (string)parms[1]);
						if ( (bool)parms[2] ) stmt.setNull( 2 , GXType.VarChar ); else stmt.SetParameter(2, (string)parms[3]);
						if ( (bool)parms[4] ) stmt.setNull( 3 , GXType.Date ); else stmt.SetParameter(3, (DateTime)parms[5]);
						if ( (bool)parms[6] ) stmt.setNull( 4 , GXType.VarChar ); else stmt.SetParameter(4, (string)parms[7]);
						if ( (bool)parms[8] ) stmt.setNull( 5 , GXType.VarChar ); else stmt.SetParameter(5, (string)parms[9]);
						if ( (bool)parms[10] ) stmt.setNull( 6 , GXType.VarChar ); else stmt.SetParameter(6, (string)parms[11]);
						if ( (bool)parms[12] ) stmt.setNull( 7 , GXType.VarChar ); else stmt.SetParameter(7, (string)parms[13]);
						if ( (bool)parms[14] ) stmt.setNull( 8 , GXType.VarChar ); else stmt.SetParameter(8, (string)parms[15]);
						if ( (bool)parms[16] ) stmt.setNull( 9 , GXType.VarChar ); else stmt.SetParameter(9, (string)parms[17]);
						if ( (bool)parms[18] ) stmt.setNull( 10 , GXType.VarChar ); else stmt.SetParameter(10, (string)parms[19]);
						if ( (bool)parms[20] ) stmt.setNull( 11 , GXType.VarChar ); else stmt.SetParameter(11, (string)parms[21]);
						if ( (bool)parms[22] ) stmt.setNull( 12 , GXType.VarChar ); else stmt.SetParameter(12, (string)parms[23]);
						if ( (bool)parms[24] ) stmt.setNull( 13 , GXType.VarChar ); else stmt.SetParameter(13, (string)parms[25]);
						if ( (bool)parms[26] ) stmt.setNull( 14 , GXType.VarChar ); else stmt.SetParameter(14, (string)parms[27]);
						if ( (bool)parms[28] ) stmt.setNull( 15 , GXType.VarChar ); else stmt.SetParameter(15, (string)parms[29]);
						if ( (bool)parms[30] ) stmt.setNull( 16 , GXType.VarChar ); else stmt.SetParameter(16, (string)parms[31]);
						if ( (bool)parms[32] ) stmt.setNull( 17 , GXType.Int64 ); else stmt.SetParameter(17, (long)parms[33]);
						if ( (bool)parms[34] ) stmt.setNull( 18 , GXType.Int64 ); else stmt.SetParameter(18, (long)parms[35]);
						if ( (bool)parms[36] ) stmt.setNull( 19 , GXType.Int32 ); else stmt.SetParameter(19, (int)parms[37]);
						if ( (bool)parms[38] ) stmt.setNull( 20 , GXType.Int64 ); else stmt.SetParameter(20, (long)parms[39]);
						if ( (bool)parms[40] ) stmt.setNull( 21 , GXType.VarChar ); else stmt.SetParameter(21, (string)parms[41]);
						if ( (bool)parms[42] ) stmt.setNull( 22 , GXType.VarChar ); else stmt.SetParameter(22, (string)parms[43]);
						if ( (bool)parms[44] ) stmt.setNull( 23 , GXType.VarChar ); else stmt.SetParameter(23, (string)parms[45]);
						if ( (bool)parms[46] ) stmt.setNull( 24 , GXType.VarChar ); else stmt.SetParameter(24, (string)parms[47]);
						if ( (bool)parms[48] ) stmt.setNull( 25 , GXType.Int32 ); else stmt.SetParameter(25, (int)parms[49]);
						if ( (bool)parms[50] ) stmt.setNull( 26 , GXType.Int16 ); else stmt.SetParameter(26, (short)parms[51]);
						// The key values at parms[52] to parms[54] have no null flag and bind to
						// placeholders 27 to 29 in the WHERE clause.
						stmt.SetParameter(27, (string)parms[52]);
						stmt.SetParameter(28, (short)parms[53]);
						stmt.SetParameter(29, (long)parms[54]);
						return;
			}
		}

	}

}
