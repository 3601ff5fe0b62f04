/*
 * Holds the SQL and the result mapping for two counts. P000J2 counts DTESii rows matching country,
 * document type, SiiEstado and SiiUsrCross. P000J3 counts Exportacion rows matching the same type,
 * state and user, with no country filter.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class sumaestadousuario__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Built once, on the first getCursors call, and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000J2;
				 prmP000J2 = new Object[] {
				new ParDef("@AV11tbcountry",GXType.NVarChar,3,0) ,
				new ParDef("@AV12TipoDTE",GXType.Int16,3,0) ,
				new ParDef("@AV8SiiEstado",GXType.NVarChar,2,0) ,
				new ParDef("@AV9SiiUsrCross",GXType.NVarChar,30,0)
				};
				Object[] prmP000J3;
				 prmP000J3 = new Object[] {
				new ParDef("@AV12TipoDTE",GXType.Int16,3,0) ,
				new ParDef("@AV8SiiEstado",GXType.NVarChar,2,0) ,
				new ParDef("@AV9SiiUsrCross",GXType.NVarChar,30,0)
				};
				// Both counts read WITH (NOLOCK), so they are taken without shared locks and can
				// include uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("P000J2", "SELECT COUNT(*) FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbcountry and [TipoDTE] = @AV12TipoDTE and [SiiEstado] = @AV8SiiEstado and [SiiUsrCross] = @AV9SiiUsrCross ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000J2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000J3", "SELECT COUNT(*) FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @AV12TipoDTE and [ExpDTEEstado] = @AV8SiiEstado and [ExpUsuario] = @AV9SiiUsrCross ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000J3,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Each cursor returns one value, the count, which is read with getShort into a
				// short array at buf[0].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
			}
		}
	}

}
