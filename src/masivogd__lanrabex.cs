/*
 * Holds the one query masivogd runs against the store named LANRABEX. H001D5 fetches RZAGENTE from
 * dbo.AGENTE for a country and agent code. getResults copies that value and its null flag into the
 * caller's buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of masivogd in the Lanrabex store: a group's agent's name (H001D5).
   /// </summary>
   public class masivogd__lanrabex : DataStoreHelperBase, IDataStoreHelper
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
          // CODIGOAGENTE is nullable, which matches the flagged CODIGOAGENTE value of the group
          // rows.
          Object[] prmH001D5;
          prmH001D5 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          def= new CursorDef[] {
              new CursorDef("H001D5", "SELECT [RZAGENTE] FROM dbo.[AGENTE] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D5,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // RZAGENTE is read at width 80; slot 1 holds its null flag.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 80);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       return "LANRABEX";
    }

 }

}
