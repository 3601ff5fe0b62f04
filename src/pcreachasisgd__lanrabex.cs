/*
 * Supplies the one cursor that pcreachasisgd runs in the store named by getDataStoreName. It reads
 * the agent's receiver RUT, name, address, commune and city by country and agent code. Its
 * definition is built once into a static array, and the row is copied into five one-element
 * buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of pcreachasisgd in the Lanrabex store: the group's agent, the guides' receiver
   /// (P001J3).
   /// </summary>
   public class pcreachasisgd__lanrabex : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP001J3;
          // Country comes first, then the agent code, matching the order in which pcreachasisgd
          // passes them.
          prmP001J3 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0)
          };
          def= new CursorDef[] {
              new CursorDef("P001J3", "SELECT [RutAgenteRecep], [RZAGENTE], [AgenteDireccion], [AgenteComuna], [AgenteCiudad] FROM dbo.[AGENTE] WITH (NOLOCK) WHERE [tbcountry] = @AV8tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001J3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns land in buffers 0 to 4 in select order, matching the P001J3 arrays bound in
             // pcreachasisgd.initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((string[]) buf[1])[0] = rslt.getString(2, 80);
                ((string[]) buf[2])[0] = rslt.getString(3, 70);
                ((string[]) buf[3])[0] = rslt.getString(4, 20);
                ((string[]) buf[4])[0] = rslt.getString(5, 20);
                return;
       }
    }

    /// <summary>
    /// Names the data store this cursor runs against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "LANRABEX";
    }

 }

}
