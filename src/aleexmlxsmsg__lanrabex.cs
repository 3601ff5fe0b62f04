/*
 * Maps two read-only SQL Server queries over the AGENTE table to fixed result slots, so a caller
 * can open cursor 0 or 1 by index and receive each row's columns in known positions. getCursors
 * builds the statement definitions once and wraps both in ForEachCursor. getResults copies the
 * current row into buf in the order the SELECT lists the columns, with a null flag after each
 * nullable column.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the Lanrabex store's SQL of SmsgXmlImporter over AGENTE: cursor 0 finds the agents of
   /// a receiver's RUT (is it a forum agent?), cursor 1 reads an agent by country and code.
   /// </summary>
   public class aleexmlxsmsg__lanrabex : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so every instance shares it. It is filled on the first getCursors call and reused
      /// after that, so the two statements are built once per process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001P16;
            prmP001P16 = new Object[] {
            new ParDef("@AV85RUTRecep",GXType.NVarChar,20,0)
            };
            Object[] prmP001P19;
            prmP001P19 = new Object[] {
            new ParDef("@AV100tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV8codigoAgente",GXType.Int32,6,0)
            };
            // The array position is the cursor number that getCursors and getResults use. Cursor 1
            // adds TOP 1, so at most one agent comes back for a country and code pair.
            def= new CursorDef[] {
                new CursorDef("P001P16", "SELECT [RutAgenteRecep], [ForumAgente], [tbCountry], [CODIGOAGENTE] FROM dbo.[AGENTE] WITH (NOLOCK) WHERE [RutAgenteRecep] = @AV85RUTRecep ORDER BY [tbCountry], [CODIGOAGENTE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001P16,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001P19", "SELECT TOP 1 [CODIGOAGENTE], [tbCountry], [RutAgenteRecep], [RZAGENTE] FROM dbo.[AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @AV100tbcountry and [CODIGOAGENTE] = @AV8codigoAgente ORDER BY [tbCountry], [CODIGOAGENTE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001P19,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The buf layout must match what the caller allocates. For cursor 0, slot 0 is the RUT
         // and slot 1 its null flag, slot 2 is ForumAgente and slot 3 its flag, then country in
         // slot 4 and code in slot 5. Changing the SELECT column order means changing these lines
         // with it.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  return;
               // RutAgenteRecep and RZAGENTE are the nullable columns here, and each is followed
               // by its flag. Code and country are read without flags.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "LANRABEX";
      }

   }

}
