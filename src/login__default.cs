/*
 * Supplies the two cursors of the login page. cursorDefinitions builds the SQL and parameter lists
 * once into a static array, and getCursors wraps them for the provider. getResults copies each
 * fetched row into the one-element buffers that login.initialize passes to its DataStoreProvider,
 * in the same order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper of the login page: cursor 0 reads the users with the given code (one for
   /// each country), with the password and the settings that the access record carries; cursor 1
   /// the user's access type, from the user's objects (ERPUsuarioAccesoObjetos, as erpusuario
   /// reads it).
   /// </summary>
   public class login__default : DataStoreHelperBase, IDataStoreHelper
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
       // The definitions are built on first use only. def is static, so later instances reuse the
       // same definitions.
       if ( def == null )
       {
          Object[] prmH000B2;
          // The code is a Char of length 30, the same length that getResults uses to read UsrCod
          // back.
          prmH000B2 = new Object[] {
          new ParDef("@AV6UsrCod",GXType.Char,30,0)
          };
          Object[] prmH000B3;
          // These parameters take the country and code of the cursor 0 row being handled, in this
          // order.
          prmH000B3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@UsrCod",GXType.Char,30,0)
          };
          // Cursor 0 can return several rows for one code, ordered by country. Cursor 1 returns at
          // most the one row with the lowest TipoAccCod for that country and user.
          def= new CursorDef[] {
              new CursorDef("H000B2", "SELECT [tbCountry], [UsrCod], [UsrXPss], [UsrPerfil], [UsrTipoNC], [UsrGDAbiertas] FROM [ERPUsuario] WITH (NOLOCK) WHERE [UsrCod] = @AV6UsrCod ORDER BY [UsrCod], [tbCountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000B2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000B3", "SELECT TOP 1 [TipoAccCod] FROM [ERPUsuarioAccesoObjetos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ORDER BY [tbCountry], [UsrCod], [TipoAccCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000B3,1, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column numbers start at 1 and follow the SELECT list, and buffer indexes follow the
             // order of the arrays in login.initialize. The password is read as varchar, while
             // country and code are read as fixed-length strings.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // TipoAccCod is read as a 20-character string.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                return;
       }
    }

 }

}
