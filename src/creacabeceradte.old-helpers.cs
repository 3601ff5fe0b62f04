/*
 * Holds the statement table and value mapping for one program's Default data store, plus three
 * helpers for other stores that define no statements. A caller runs a cursor by its index into
 * def. It passes the arguments in an Object array, which setParameters binds in order to the
 * positional ? markers, and it receives each fetched row from getResults in typed one-element
 * arrays. Nullable values travel as a flag-and-value pair: a true flag binds SQL NULL of the
 * stated type, and the value slot beside it is ignored.
 */
using System;
using GeneXus.Application;
using System.Data;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	// These copies of the data-store helpers stay out of the build: the ones built are the files
	// beside this one (creacabeceradte__default.cs and siblings), whose SQL names the program's tables.
	/// <summary>
	/// These are the SQL definitions and the parameter and result mapping for the Default data
	/// store. Cursor numbers are indexes into def, and executePrivate uses the same numbers.
	/// </summary>
	public class creacabeceradte__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Entries 0, 1 and 3 are queries read row by row. Entries 2, 4 and 5 are the two
			// inserts and the update, which return no rows and so have no getResults case.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the first instance that calls getCursors builds the table and every instance
		/// afterwards shares it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The placeholders are positional ?, so the parameter numbers in setParameters
				 // must follow the column order written in each statement.
				 def = new CursorDef[] {
					 new CursorDef("P00072", "SELECT UsrCod, tbCountry, UsrName, UsrPerfil FROM tbUsers WHERE tbCountry = ( ?) and Upper(UsrCod) = Upper(( ?)) ",false, GxErrorMask.GX_NOMASK, false, this,0,100,0,false )
					,new CursorDef("P00073", "SELECT tbCountry, ParCodigo, EmpGiro, EmpDirOrigen, EmpCmnaOrigen, EmpCiuOrigen, EmpActEconomica, EmpRut, EmpDig, EmpNombre, ParSistemaID, EmpCod FROM Parametros WHERE tbCountry = ( ?) ",true, GxErrorMask.GX_NOMASK, false, this,0,1,0,false )
					,new CursorDef("P00074", "INSERT INTO DTESii(tbCountry, TipoDTE, Folio, FchEmis, TipoDespacho, IndTraslado, IndServicio, FmaPago, RutEmisor, RznSocEmis, GiroEmis, ActEco, DirOrigen, CmnaOrigen, CiudadOrigen, FolioInterno, MontoEnLetras, Vendedor, GiroRecep, TasaIVA, SiiEstado, SiiUsrCross, SiiUsrDealer, GuiaChasis, SiiCodeSignature, RetPorc) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",false, GxErrorMask.GX_NOMASK, false, this,0,0,0,false )
					,new CursorDef("P00075", "SELECT VinTipoDte, VinFolio, VinFecha, VinEstado, VinChasis, tbCountry, VinGuiaDespacho FROM Vin WHERE tbCountry = ( ?) and VinChasis = ( ?) ORDER BY tbCountry, VinChasis ",false, GxErrorMask.GX_NOMASK, false, this,0,100,0,false )
					,new CursorDef("P00076", "INSERT INTO DTESiiReferencia(tbCountry, TipoDTE, Folio, TpoDocRef, FolioRef, FchRef, CodRef, RazonRef) VALUES(?, ?, ?, ?, ?, ?, ?, ?)",false, GxErrorMask.GX_NOMASK, false, this,0,0,0,false )
					,new CursorDef("P00077", "UPDATE Vin SET VinGuiaDespacho=?  WHERE tbCountry = ? AND VinChasis = ? AND VinTipoDte = ? AND VinFolio = ?",false, GxErrorMask.GX_NOMASK, false, this,0,0,0,false )
				 };
			}
		}

		/// <summary>
		/// Only the cursors that return rows appear here; the switch has no default, so any other
		/// cursor number leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// UsrCod and tbCountry are read without null flags; UsrName and UsrPerfil each
					// fill a value slot followed by its null flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 25);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = (short)(rslt.getShort(4));
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						return;
					// Parametros columns 3 to 11 are nullable: column k lands in buf[2k-4] and its
					// flag in buf[2k-3], so EmpRut (column 8) fills buf[12] and buf[13]. EmpCod,
					// the last column, has no flag and fills buf[20].
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((short[]) buf[1])[0] = (short)(rslt.getShort(2));
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 70);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 20);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 20);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((int[]) buf[10])[0] = (int)(rslt.getInt(7));
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((long[]) buf[12])[0] = (long)(rslt.getLong(8));
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((string[]) buf[14])[0] = rslt.getString(9, 1);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((string[]) buf[16])[0] = rslt.getString(10, 60);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((string[]) buf[18])[0] = rslt.getString(11, 15);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((short[]) buf[20])[0] = (short)(rslt.getShort(12));
						return;
					// For Vin rows, VinFecha, VinEstado and VinGuiaDespacho carry null flags while
					// the chassis and country do not. VinFolio is read as text of up to 20
					// characters, which is how P00077 later binds it.
					case 3 :
						((short[]) buf[0])[0] = (short)(rslt.getShort(1));
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = (short)(rslt.getShort(4));
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 17);
						((string[]) buf[7])[0] = rslt.getString(6, 2);
						((long[]) buf[8])[0] = (long)(rslt.getLong(7));
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						return;
			}
		}

		/// <summary>
		/// Each case reads parms in the layout its statement expects. Unboxing throws
		/// InvalidCastException when the caller boxes another type, for example an int where a
		/// short is cast.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					// Country first, then user code, in the order of P00072's two ? markers.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					// For the DTESii insert, the first three arguments (country, type and folio)
					// are always bound. From parameter 4 on, parameter n takes its null flag from
					// parms[2n-5] and its value from parms[2n-4]. For example, FolioInterno
					// (parameter 16) reads parms[27] and parms[28], so a caller must fill all 49
					// slots in this layout.
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(4, (DateTime)parms[4]);
						}
						if ( (bool)parms[5] )
						{
							stmt.setNull( 5 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(5, (short)parms[6]);
						}
						if ( (bool)parms[7] )
						{
							stmt.setNull( 6 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(6, (short)parms[8]);
						}
						if ( (bool)parms[9] )
						{
							stmt.setNull( 7 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(7, (short)parms[10]);
						}
						if ( (bool)parms[11] )
						{
							stmt.setNull( 8 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(8, (short)parms[12]);
						}
						if ( (bool)parms[13] )
						{
							stmt.setNull( 9 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(9, (string)parms[14]);
						}
						if ( (bool)parms[15] )
						{
							stmt.setNull( 10 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(10, (string)parms[16]);
						}
						if ( (bool)parms[17] )
						{
							stmt.setNull( 11 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(11, (string)parms[18]);
						}
						if ( (bool)parms[19] )
						{
							stmt.setNull( 12 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(12, (int)parms[20]);
						}
						if ( (bool)parms[21] )
						{
							stmt.setNull( 13 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(13, (string)parms[22]);
						}
						if ( (bool)parms[23] )
						{
							stmt.setNull( 14 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(14, (string)parms[24]);
						}
						if ( (bool)parms[25] )
						{
							stmt.setNull( 15 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(15, (string)parms[26]);
						}
						if ( (bool)parms[27] )
						{
							stmt.setNull( 16 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(16, (long)parms[28]);
						}
						if ( (bool)parms[29] )
						{
							stmt.setNull( 17 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(17, (string)parms[30]);
						}
						if ( (bool)parms[31] )
						{
							stmt.setNull( 18 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(18, (string)parms[32]);
						}
						if ( (bool)parms[33] )
						{
							stmt.setNull( 19 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(19, (string)parms[34]);
						}
						if ( (bool)parms[35] )
						{
							stmt.setNull( 20 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(20, (int)parms[36]);
						}
						if ( (bool)parms[37] )
						{
							stmt.setNull( 21 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(21, (string)parms[38]);
						}
						if ( (bool)parms[39] )
						{
							stmt.setNull( 22 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(22, (string)parms[40]);
						}
						if ( (bool)parms[41] )
						{
							stmt.setNull( 23 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(23, (string)parms[42]);
						}
						if ( (bool)parms[43] )
						{
							stmt.setNull( 24 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(24, (string)parms[44]);
						}
						if ( (bool)parms[45] )
						{
							stmt.setNull( 25 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(25, (short)parms[46]);
						}
						if ( (bool)parms[47] )
						{
							stmt.setNull( 26 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(26, (short)parms[48]);
						}
						return;
					// Country and chassis for the Vin lookup, in the order of the WHERE clause.
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					// For the DTESiiReferencia insert, the five key columns come from parms[0] to
					// parms[4]. FchRef, CodRef and RazonRef (parameters 6 to 8) are nullable:
					// parameter n reads its flag from parms[2n-7] and its value from parms[2n-6],
					// so RazonRef uses parms[9] and parms[10].
					case 4 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						if ( (bool)parms[5] )
						{
							stmt.setNull( 6 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(6, (DateTime)parms[6]);
						}
						if ( (bool)parms[7] )
						{
							stmt.setNull( 7 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(7, (short)parms[8]);
						}
						if ( (bool)parms[9] )
						{
							stmt.setNull( 8 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(8, (string)parms[10]);
						}
						return;
					// VinGuiaDespacho comes first because it is the SET value, with its flag and
					// value in parms[0] and parms[1]. The four WHERE keys follow in parms[2] to
					// parms[5].
					case 5 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						stmt.SetParameter(2, (string)parms[2]);
						stmt.SetParameter(3, (string)parms[3]);
						stmt.SetParameter(4, (short)parms[4]);
						stmt.SetParameter(5, (string)parms[5]);
						return;
			}
		}

	}

	/// <summary>
	/// Like the two classes after it, this helper has no statements: getCursors returns an empty
	/// array, and the row and parameter methods do nothing for any cursor number.
	/// </summary>
	public class creacabeceradte__appbravarex : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		/// <summary>
		/// Set once to an empty table, so the lazy check here only avoids allocating it again.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

	public class creacabeceradte__lanrabex : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

	public class creacabeceradte__usercore : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
