/*
 * Holds the SQL and the parameter layout for the three cursors used by creacabeceradtedetalle.
 * They are a top-one select of a document's last detail line, an insert of a detail row, and an
 * update of a detail row matched on its full key. getCursors returns them in index order 0, 1, 2,
 * and that order must match the indices passed to pr_default.execute and the buffer lists built in
 * initialize. getResults copies the select's columns into those buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class creacabeceradtedetalle__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once on first use and shared by all instances.
     /// </summary>
     private static CursorDef[] def;
     /// <summary>
     /// The select reads WITH (NOLOCK): it does not wait on locks held by other transactions and
     /// can see their uncommitted rows. The update's WHERE clause matches all five key columns,
     /// NmbItem included.
     /// </summary>
     private void cursorDefinitions( )
     {
       // Each parameter list must follow the order of the argument array given to execute. A
       // Nullable entry takes two array slots, a null flag followed by the value. For example, the
       // insert's 14 parameters, 9 of them nullable, take 23 slots.
       if ( def == null )
       {
          Object[] prmP000U2;
          prmP000U2 = new Object[] {
          new ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV12TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV13Folio",GXType.Decimal,10,0)
          };
          // NmbOrden is declared as a two-digit Int16 and NmbItem as an 80-character NChar, the
          // two key parts that executePrivate builds from the line number.
          Object[] prmP000U3;
          prmP000U3 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.NChar,80,0) ,
          new ParDef("@DscItem",GXType.NChar,250,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@UnmdItem",GXType.NChar,4,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DescuentoPct",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@DescuentoMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.NVarChar,1000,0){Nullable=true}
          };
          // The six value columns come first and the five key columns last, matching the SET list
          // followed by the WHERE clause.
          Object[] prmP000U4;
          prmP000U4 = new Object[] {
          new ParDef("@UnmdItem",GXType.NChar,4,0){Nullable=true} ,
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.NVarChar,1000,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.NChar,250,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.NChar,80,0)
          };
          // Ordering by line number descending with TOP 1 returns the last line; the line number
          // is numeric, so comparison is numeric, not textual.
          def= new CursorDef[] {
              new CursorDef("P000U2", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [NmbItem], [NmbOrden] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbCountry and [TipoDTE] = @AV12TipoDTE and [Folio] = @AV13Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000U2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000U3", "INSERT INTO [DTESiiDetalle]([tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem], [DscItem], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [MontoItem], [DscItemAdic]) VALUES(@tbCountry, @TipoDTE, @Folio, @NmbOrden, @NmbItem, @DscItem, @IndExe, @QtyItem, @UnmdItem, @PrcItem, @DescuentoPct, @DescuentoMonto, @MontoItem, @DscItemAdic)", GxErrorMask.GX_NOMASK,prmP000U3)
             ,new CursorDef("P000U4", "UPDATE [DTESiiDetalle] SET [UnmdItem]=@UnmdItem, [MontoItem]=@MontoItem, [PrcItem]=@PrcItem, [QtyItem]=@QtyItem, [DscItemAdic]=@DscItemAdic, [DscItem]=@DscItem  WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio and [NmbOrden] = @NmbOrden and [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000U4)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows. Columns are read by 1-based position into element 0 of each
    /// buffer, and the string lengths 3 and 80 match the NChar sizes of tbCountry and NmbItem.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 80);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
       }
    }

 }

}
