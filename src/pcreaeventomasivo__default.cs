/*
 * Declares two statements for the NorreRexEventos table. Cursor 0 reads the row with the highest
 * GrupoEventoId for a tbCountry, TipoDTE and GrupoFolio, and cursor 1 inserts one event row with
 * nine columns. The static definitions are built on the first getCursors call and then reused, and
 * getResults copies the four columns of cursor 0 into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class pcreaeventomasivo__default : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      // The array index is the cursor number a caller passes to execute: 0 is the read and 1 is
      // the insert.
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1]) };
   }

   private void cursorDefinitions( )
   {
      // Because def is static, it is built once and later calls reuse it.
      if ( def == null )
      {
         Object[] prmP001D2;
         prmP001D2 = new Object[] {
         new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
         new ParDef("@AV8TipoDTE",GXType.Int16,3,0) ,
         new ParDef("@AV11Folio",GXType.Int64,10,0)
         };
         Object[] prmP001D3;
         // The last five parameters are nullable, so a caller can send a null flag ahead of each
         // of those values.
         prmP001D3 = new Object[] {
         new ParDef("@tbCountry",GXType.NChar,3,0) ,
         new ParDef("@TipoDTE",GXType.Int16,3,0) ,
         new ParDef("@GrupoFolio",GXType.Int64,10,0) ,
         new ParDef("@GrupoEventoId",GXType.Int16,4,0) ,
         new ParDef("@GrupoEventoUsuario",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@GrupoEventoFecha",GXType.Date,8,0){Nullable=true} ,
         new ParDef("@GrupoEventoHora",GXType.NChar,8,0){Nullable=true} ,
         new ParDef("@GrupoEventoEstado",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("@GrupoEventoMotivo",GXType.NChar,50,0){Nullable=true}
         };
         // Sorting GrupoEventoId in descending order with TOP 1 returns the largest ID; for
         // example, IDs 1, 2 and 5 yield 5. A key that has no events returns no row.
         def= new CursorDef[] {
             new CursorDef("P001D2", "SELECT TOP 1 [tbCountry], [TipoDTE], [GrupoFolio], [GrupoEventoId] FROM [NorreRexEventos] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry and [TipoDTE] = @AV8TipoDTE and [GrupoFolio] = @AV11Folio ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [GrupoEventoId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001D2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P001D3", "INSERT INTO [NorreRexEventos]([tbCountry], [TipoDTE], [GrupoFolio], [GrupoEventoId], [GrupoEventoUsuario], [GrupoEventoFecha], [GrupoEventoHora], [GrupoEventoEstado], [GrupoEventoMotivo]) VALUES(@tbCountry, @TipoDTE, @GrupoFolio, @GrupoEventoId, @GrupoEventoUsuario, @GrupoEventoFecha, @GrupoEventoHora, @GrupoEventoEstado, @GrupoEventoMotivo)", GxErrorMask.GX_NOMASK,prmP001D3)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Buffer indexes 0 to 3 follow the SELECT column order. tbCountry is read as a
            // 3-character string, matching its NChar(3) parameter.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               return;
      }
   }

   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] buf )
   {
      base.setParameters(cursor, stmt, buf);
   }
}

}
