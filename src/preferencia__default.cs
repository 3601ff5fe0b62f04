/*
 * Defines the three SQL statements preferencia runs on DTESiiReferencia, together with their
 * parameter lists. getCursors wraps them as update cursors in the index order preferencia executes
 * them: 0 insert, 1 update, 2 delete. The definitions go into a static array that is built on
 * first use and shared by every instance after that.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// preferencia's statements on DTESiiReferencia, by the document's key and the referenced
   /// document's type and folio: the insert (P001I2), the update of a reference already on file
   /// (P001I3) and the delete (P001I4).
   /// </summary>
   public class preferencia__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built only once; later calls reuse the same static array.
       if ( def == null )
       {
          Object[] prmP001I2 ;
          // Parameters bind by position in the order of this list, so preferencia's value arrays
          // must follow it. FolioRef holds up to 20 characters and Folio up to 10 digits. Each of
          // the three Nullable entries takes a null flag just before its value in the caller's
          // array.
          prmP001I2 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0) ,
          new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RazonRef",GXType.NVarChar,90,0){Nullable=true}
          };
          Object[] prmP001I3 ;
          // The three new values come first and the five key columns last, matching the
          // SET-then-WHERE order of P001I3.
          prmP001I3 = new Object[] {
          new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RazonRef",GXType.NVarChar,90,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0)
          };
          Object[] prmP001I4 ;
          prmP001I4 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV9TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV10Folio",GXType.Decimal,10,0) ,
          new ParDef("@AV11TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@AV12FolioRef",GXType.NVarChar,20,0)
          };
          // The insert also fills FechaRef with a fixed date written into the statement itself
          // rather than taken from a parameter. The update leaves FechaRef as it is.
          def =  new CursorDef[] {
              new CursorDef("P001I2", "INSERT INTO [DTESiiReferencia]([tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [FechaRef]) VALUES(@tbCountry, @TipoDTE, @Folio, @TpoDocRef, @FolioRef, @FchRef, @CodRef, @RazonRef, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP001I2)
             ,new CursorDef("P001I3", "UPDATE [DTESiiReferencia] SET [FchRef]=@FchRef, [CodRef]=@CodRef, [RazonRef]=@RazonRef  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001I3)
             ,new CursorDef("P001I4", "DELETE FROM [DTESiiReferencia]  WHERE [tbCountry] = @AV8tbCountry and [TipoDTE] = @AV9TipoDTE and [Folio] = @AV10Folio and [TpoDocRef] = @AV11TpoDocRef and [FolioRef] = @AV12FolioRef", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001I4)
          };
       }
    }

    /// <summary>
    /// Empty because none of the three statements returns rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public preferencia__default( )
    {
    }
 }

}
