/*
 * Supplies the single query and column mapping used by dpusuarioacceso. The inner join on country,
 * access type and object code keeps only the user's objects that the access type still lists.
 * Results are ordered by the type's TipoAccObjOrd and then by code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of dpusuarioacceso: cursor 0 reads the objects of an access type that a user is
   /// given, joined to the type's objects for their order.
   /// </summary>
   public class dpusuarioacceso__default : DataStoreHelperBase, IDataStoreHelper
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
       if ( def == null )
       {
          Object[] prmP001S2;
          // Parameter order matches the object array dpusuarioacceso passes: country, user and
          // access type, as fixed-length NChar of 3, 30 and 20.
          prmP001S2 = new Object[] {
          new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV6usuario",GXType.NChar,30,0) ,
          new ParDef("@AV7TipoAccCod",GXType.NChar,20,0)
          };
          def= new CursorDef[] {
              new CursorDef("P001S2", "SELECT T1.[TipoAccObjCod] FROM ([ERPUsuarioAccesoObjetos] T1 WITH (NOLOCK) INNER JOIN [ERPTipoAccesoObjetos] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[TipoAccCod] = T1.[TipoAccCod] AND T2.[TipoAccObjCod] = T1.[TipoAccObjCod]) WHERE T1.[tbCountry] = @AV5tbCountry and T1.[UsrCod] = @AV6usuario and T1.[TipoAccCod] = @AV7TipoAccCod ORDER BY T2.[TipoAccObjOrd], T1.[TipoAccObjCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The one column is read as a fixed-length string of 30, which dpusuarioacceso trims.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                return;
       }
    }

 }

}
