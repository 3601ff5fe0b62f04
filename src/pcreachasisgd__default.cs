/*
 * Supplies the four cursors that pcreachasisgd runs on the default store: two reads and two
 * updates. getCursors returns them in index order 0 to 3, which are the numbers the caller passes
 * to execute and close. cursorDefinitions builds the SQL and parameter lists once and keeps them
 * in a static array shared by all instances. getResults copies each row that is read into the
 * caller's one-element buffers by column position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of pcreachasisgd: the group (P001J2), its valid chassis still without a guide
   /// (P001J4), the group's folio on a new guide (P001J5) and the guide's folio on its chassis
   /// (P001J6).
   /// </summary>
   public class pcreachasisgd__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so that def exists, and the array order here fixes the cursor
      /// numbers the caller uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so it is built only on the first call and every later call reuses it.
       if ( def == null )
       {
          Object[] prmP001J2;
          // P001J4 also uses this list, since it filters on the same three values in the same
          // order.
          prmP001J2 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV9TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV10GrupoFolio",GXType.Int64,10,0)
          };
          Object[] prmP001J5;
          // Parameters bind by position, so the caller must pass its values in this order: group
          // folio, country, type, then guide folio.
          prmP001J5 = new Object[] {
          new ParDef("@FolioGDMasivo",GXType.Int32,8,0) ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Int64,10,0)
          };
          Object[] prmP001J6;
          // The same rule applies here: the guide folio comes first, followed by the four key
          // columns of the chassis row.
          prmP001J6 = new Object[] {
          new ParDef("@NorreRexFolio",GXType.Int64,10,0) ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Int64,10,0) ,
          new ParDef("@TagCHASIS",GXType.NChar,17,0)
          };
          // P001J4 treats both 0 and NULL in NorreRexFolio as no guide yet and orders by tag, so
          // guides are made in chassis tag order.
          def= new CursorDef[] {
              new CursorDef("P001J2", "SELECT [CODIGOAGENTE], [AgenteLocalId], [GrupoLinea1], [GrupoLinea2], [GrupoLinea3], [GrupoLinea4], [GrupoLinea5], [GrupoTipoDespacho], [GrupoIndTraslado], [GrupoIndServicio], [GrupoPatente], [GrupoRutTrans], [GrupoRutChofer], [GrupoNombreChofer], [GrupoFchSalida], [GrupoHraSalida], [GrupoFchLlegada], [GrupoPatenteCarro] FROM [NorreRex] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbCountry and [TipoDTE] = @AV9TipoDTE and [GrupoFolio] = @AV10GrupoFolio ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001J2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001J4", "SELECT [TagCHASIS] FROM [NorreRexChasis] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbCountry and [TipoDTE] = @AV9TipoDTE and [GrupoFolio] = @AV10GrupoFolio and [GrupoChasisOk] = 1 and ([NorreRexFolio] = 0 or [NorreRexFolio] IS NULL) ORDER BY [TagCHASIS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001J2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001J5", "UPDATE [DTESii] SET [FolioGDMasivo]=@FolioGDMasivo  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001J5)
             ,new CursorDef("P001J6", "UPDATE [NorreRexChasis] SET [NorreRexFolio]=@NorreRexFolio  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [TagCHASIS] = @TagCHASIS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001J6)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 fills eighteen buffers, one per selected column in select order; the
             // second getString argument is the column width read.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                ((string[]) buf[4])[0] = rslt.getString(5, 60);
                ((string[]) buf[5])[0] = rslt.getString(6, 60);
                ((string[]) buf[6])[0] = rslt.getString(7, 60);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((string[]) buf[10])[0] = rslt.getString(11, 15);
                ((string[]) buf[11])[0] = rslt.getString(12, 10);
                ((string[]) buf[12])[0] = rslt.getString(13, 10);
                ((string[]) buf[13])[0] = rslt.getString(14, 100);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
                ((string[]) buf[15])[0] = rslt.getString(16, 5);
                ((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
                ((string[]) buf[17])[0] = rslt.getString(18, 15);
                return;
             // Cursor 1 fills only the chassis tag, up to 17 characters, the same width as the
             // TagCHASIS parameter of P001J6.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 17);
                return;
       }
    }

 }

}
