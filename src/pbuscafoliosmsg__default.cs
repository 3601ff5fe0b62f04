/*
 * Supplies the data access for pbuscafoliosmsg. getCursors builds the definitions once and wraps
 * cursor 0 as a for-each cursor, and getResults copies each fetched row into the caller's buffers.
 * The query reads DTESii with NOLOCK, so it does not wait on rows that other transactions hold.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL of pbuscafoliosmsg: cursor 0 reads the signature code of one document.
	/// </summary>
	public class pbuscafoliosmsg__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the definitions are built on the first call and shared by every
			// instance afterwards.
			if ( def == null )
			{
				Object[] prmP003A2;
				// The parameters are listed in the order the WHERE clause uses them: country,
				// document type, then folio.
				prmP003A2 = new Object[] {
					new ParDef("@AV8tbcountry",GXType.NChar,3,0) ,
					new ParDef("@AV10InvoiceSiglaSii",GXType.Int16,3,0) ,
					new ParDef("@AV11FolioUsado",GXType.Decimal,10,0)
				};
				def= new CursorDef[] {
					new CursorDef("P003A2", "SELECT [SiiCodeSignature] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbcountry and [TipoDTE] = @AV10InvoiceSiglaSii and [Folio] = @AV11FolioUsado ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// buf[0] gets the code and buf[1] whether it was null. The caller reads both, so
				// it can tell a null code from a zero.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
			}
		}

	}

}
