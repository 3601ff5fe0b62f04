/*
 * Supplies pexpcreacabecera's two cursors: index 0 reads a company row joined to its parameter
 * row, and index 1 inserts the header. Only index 0 returns columns, so getResults has one case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of pexpcreacabecera: the company with the country's export parameters (code 6), and
	/// the insert of the new export header.
	/// </summary>
	public class pexpcreacabecera__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00XC2;
				prmP00XC2 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.NChar,3,0)
				};
				Object[] prmP00XC3;
				// ExpRutEmisor is NChar 12, room for a 10-digit EmpRut, the dash and the check
				// digit as pexpcreacabecera builds it; ExpDTEEstado is NChar 2, as for IN.
				prmP00XC3 = new Object[] {
				new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
				new ParDef("@ExpDTEFolio",GXType.Int64,10,0) ,
				new ParDef("@ExpDTEFecha",GXType.Date,8,0) ,
				new ParDef("@ExpDTEEstado",GXType.NChar,2,0) ,
				new ParDef("@ExpDTEForma",GXType.NChar,1,0) ,
				new ParDef("@ExpUsuario",GXType.NChar,30,0) ,
				new ParDef("@ExpRutEmisor",GXType.NChar,12,0) ,
				new ParDef("@ExpRznSocEmis",GXType.NChar,100,0)
				};
				// The inner join keeps only companies whose country has a ParCodigo 6 row, so a
				// country without one returns no row.
				def= new CursorDef[] {
					new CursorDef("P00XC2", "SELECT T1.[EmpRut], T1.[EmpDig], T1.[EmpNombre], T2.[ParSistemaID] FROM ([ERPEmpresa] T1 WITH (NOLOCK) INNER JOIN [ERPParametros] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[ParCodigo] = 6) WHERE T1.[tbCountry] = @AV8tbCountry ORDER BY T1.[tbCountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XC2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00XC3", "INSERT INTO [Exportacion]([ExpDTETipo], [ExpDTEFolio], [ExpDTEFecha], [ExpDTEEstado], [ExpDTEForma], [ExpUsuario], [ExpRutEmisor], [ExpRznSocEmis]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpDTEFecha, @ExpDTEEstado, @ExpDTEForma, @ExpUsuario, @ExpRutEmisor, @ExpRznSocEmis)", GxErrorMask.GX_NOMASK,prmP00XC3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Buffers in SELECT order: EmpRut as long, check digit 1 character, name 60,
				// system ID 40.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
			}
		}

	}

}
