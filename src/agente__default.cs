/*
 * Declares the DEFAULT-store queries of the agente page. getCursors builds and wraps three
 * single-row read cursors, and getResults copies the fetched row into the caller's buffers by
 * cursor number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the agente page: cursor 0 checks that the country exists,
   /// cursors 1 and 2 find a dispatch group (NorreRex, "Grupo GD") that names the agent or one of
   /// its branches, which keeps them from being deleted.
   /// </summary>
   public class agente__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so the static def array exists before it is indexed.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Shared by all instances; set on the first getCursors call and reused afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmT000U6;
          prmT000U6 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // The agent code may be passed as null; the country is always required.
          Object[] prmT000U16;
          prmT000U16 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          // Same keys as the previous list plus the branch id, which narrows the lookup to one
          // branch.
          Object[] prmT000U23;
          prmT000U23 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}
          };
          // With TOP 1 and no ORDER BY, which matching NorreRex row comes back is not fixed; only
          // whether a row exists is dependable.
          def= new CursorDef[] {
              new CursorDef("T000U6", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U16", "SELECT TOP 1 [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRex] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U16,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U23", "SELECT TOP 1 [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRex] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U23,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 yields only the country code.
             case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Cursors 1 and 2 select the same three columns, so they share one mapping: country,
             // type as a short and folio group as a long.
             case 1 :
             case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
       }
    }

    /// <summary>
    /// Names the data store that these cursors run on.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
