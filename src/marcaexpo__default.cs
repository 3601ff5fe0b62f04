/*
 * Holds the SQL text and parameter lists for the brand table MarcaExpo and its per-account table
 * MarcaExpoTipo, and copies query results back into the caller's buffers. getCursors first builds
 * the shared static definition array, then wraps each definition in a read or write cursor at the
 * same index. That cursor number picks both the statement and, in getResults, the column layout.
 * getResults puts each column into slot zero of a typed array in buf, and pairs each nullable
 * column with a flag from wasNull. Cursors whose statements take or return the same columns share
 * one parameter list and one result layout.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the marcaexpo page: the export brand (MarcaExpo) and its
   /// accounting rows (MarcaExpoTipo). Cursor numbers and buffers are the ones the page passes: 0-1
   /// and 2-3 read a row or a brand (0 and 2 to lock it before a change), 4 loads the brand, 5 and 14
   /// find a key, 6 and 7 the next and previous brand, 8-10 and 15-17 insert, update and delete, 11
   /// finds an account (Cuentas) that names the brand, 12 and 18 scan the brands and a brand's rows,
   /// 13 loads a row.
   /// </summary>
   public class marcaexpo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until then. The entries must line up
      /// with def index by index, because getResults addresses cursors by that same position.
      /// Entries 8-10 and 15-17 are UpdateCursor because their statements are INSERT, UPDATE or
      /// DELETE; all the others are ForEachCursor reads.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A new array of cursor objects is made on each call, but every cursor wraps one of the
         // shared static definitions.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
       };
    }

    /// <summary>
    /// Static, so every instance of the helper uses one set of definitions. It stays null until the
    /// first cursorDefinitions call fills it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built only on the first call; later calls reuse the stored array.
       if ( def == null )
       {
          // Key of a MarcaExpoTipo row: brand, then account. Only the account parameter lacks the
          // Nullable flag. Like every list here, its order matches the order in which its
          // placeholders appear in each statement that uses it. That holds for both row reads, the
          // row load, the key check and the row delete.
          Object[] prmT001A2;
          prmT001A2 = new Object[] {
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabCuenta",GXType.Char,8,0)
          };
          // The brand code alone. Every brand-keyed statement reuses it: the three brand reads,
          // the existence check, next and previous, the brand delete, the Cuentas lookup and the
          // scan of a brand's rows.
          Object[] prmT001A4;
          prmT001A4 = new Object[] {
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true}
          };
          // The five MarcaExpo columns in insert order. The sizes follow the columns: code 6, name
          // 40, short name 20, with order and state as small integers.
          Object[] prmT001A10;
          prmT001A10 = new Object[] {
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabrikatName",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@tbFabrikatOrder",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@tbFabrikatNameShort",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@tbFabrikatEstado",GXType.Int16,1,0){Nullable=true}
          };
          // The same columns as the insert, but with the key moved last, because the UPDATE names
          // it only in its WHERE clause after the SET list.
          Object[] prmT001A11;
          prmT001A11 = new Object[] {
          new ParDef("@tbFabrikatName",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@tbFabrikatOrder",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@tbFabrikatNameShort",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@tbFabrikatEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true}
          };
          // Empty because the full brand scan T001A14 has no WHERE clause.
          Object[] prmT001A14;
          prmT001A14 = new Object[] {
          };
          // All thirteen MarcaExpoTipo columns, in the order of the row insert's column list.
          Object[] prmT001A17;
          prmT001A17 = new Object[] {
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabCuenta",GXType.Char,8,0) ,
          new ParDef("@tbFabEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@TbFabTipo",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@tbFabClaseOrden",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbFabCtaNombre",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@tbFabCecos",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@tbFabMovFAC",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@tbFabMovND",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@tbFabMovNC",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@tbFabClaseFAC",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabClaseND",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabClaseNC",GXType.Char,6,0){Nullable=true}
          };
          // The eleven non-key columns the row update sets, followed by the two-part key its WHERE
          // clause tests.
          Object[] prmT001A18;
          prmT001A18 = new Object[] {
          new ParDef("@tbFabEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@TbFabTipo",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@tbFabClaseOrden",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbFabCtaNombre",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@tbFabCecos",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@tbFabMovFAC",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@tbFabMovND",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@tbFabMovNC",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@tbFabClaseFAC",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabClaseND",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabClaseNC",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@tbFabCuenta",GXType.Char,8,0)
          };
          // Position i in this array is cursor i in getCursors, and the names run from T001A2 at
          // index 0 to T001A20 at index 18. The UPDLOCK reads (0 and 2) hold an update lock on the
          // row until the transaction ends, so another writer waits before changing it. The NOLOCK
          // reads do not wait on locks and can see uncommitted data. Next and previous are TOP 1
          // range reads: for brand code B, T001A8 returns the smallest code above B and T001A9 the
          // largest below it, and at either end nothing comes back. T001A13 has no ORDER BY, so
          // the query does not fix which matching account it returns.
          def= new CursorDef[] {
              new CursorDef("T001A2", "SELECT [tbFabrikat], [tbFabCuenta], [tbFabEstado], [TbFabTipo], [tbFabClaseOrden], [tbFabCtaNombre], [tbFabCecos], [tbFabMovFAC], [tbFabMovND], [tbFabMovNC], [tbFabClaseFAC], [tbFabClaseND], [tbFabClaseNC] FROM [MarcaExpoTipo] WITH (UPDLOCK) WHERE [tbFabrikat] = @tbFabrikat AND [tbFabCuenta] = @tbFabCuenta ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A3", "SELECT [tbFabrikat], [tbFabCuenta], [tbFabEstado], [TbFabTipo], [tbFabClaseOrden], [tbFabCtaNombre], [tbFabCecos], [tbFabMovFAC], [tbFabMovND], [tbFabMovNC], [tbFabClaseFAC], [tbFabClaseND], [tbFabClaseNC] FROM [MarcaExpoTipo] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat AND [tbFabCuenta] = @tbFabCuenta ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A4", "SELECT [tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado] FROM [MarcaExpo] WITH (UPDLOCK) WHERE [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A5", "SELECT [tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado] FROM [MarcaExpo] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A6", "SELECT TM1.[tbFabrikat], TM1.[tbFabrikatName], TM1.[tbFabrikatOrder], TM1.[tbFabrikatNameShort], TM1.[tbFabrikatEstado] FROM [MarcaExpo] TM1 WITH (NOLOCK) WHERE TM1.[tbFabrikat] = @tbFabrikat ORDER BY TM1.[tbFabrikat] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A7", "SELECT [tbFabrikat] FROM [MarcaExpo] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A8", "SELECT TOP 1 [tbFabrikat] FROM [MarcaExpo] WITH (NOLOCK) WHERE ( [tbFabrikat] > @tbFabrikat) ORDER BY [tbFabrikat] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001A9", "SELECT TOP 1 [tbFabrikat] FROM [MarcaExpo] WITH (NOLOCK) WHERE ( [tbFabrikat] < @tbFabrikat) ORDER BY [tbFabrikat] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001A10", "INSERT INTO [MarcaExpo]([tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado]) VALUES(@tbFabrikat, @tbFabrikatName, @tbFabrikatOrder, @tbFabrikatNameShort, @tbFabrikatEstado)", GxErrorMask.GX_NOMASK,prmT001A10)
             ,new CursorDef("T001A11", "UPDATE [MarcaExpo] SET [tbFabrikatName]=@tbFabrikatName, [tbFabrikatOrder]=@tbFabrikatOrder, [tbFabrikatNameShort]=@tbFabrikatNameShort, [tbFabrikatEstado]=@tbFabrikatEstado  WHERE [tbFabrikat] = @tbFabrikat", GxErrorMask.GX_NOMASK,prmT001A11)
             ,new CursorDef("T001A12", "DELETE FROM [MarcaExpo]  WHERE [tbFabrikat] = @tbFabrikat", GxErrorMask.GX_NOMASK,prmT001A4)
             ,new CursorDef("T001A13", "SELECT TOP 1 [CuentaCodigo], [CuentaCecos] FROM [Cuentas] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001A14", "SELECT [tbFabrikat] FROM [MarcaExpo] WITH (NOLOCK) ORDER BY [tbFabrikat] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A14,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A15", "SELECT [tbFabrikat], [tbFabCuenta], [tbFabEstado], [TbFabTipo], [tbFabClaseOrden], [tbFabCtaNombre], [tbFabCecos], [tbFabMovFAC], [tbFabMovND], [tbFabMovNC], [tbFabClaseFAC], [tbFabClaseND], [tbFabClaseNC] FROM [MarcaExpoTipo] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat and [tbFabCuenta] = @tbFabCuenta ORDER BY [tbFabrikat], [tbFabCuenta] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A2,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A16", "SELECT [tbFabrikat], [tbFabCuenta] FROM [MarcaExpoTipo] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat AND [tbFabCuenta] = @tbFabCuenta ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001A17", "INSERT INTO [MarcaExpoTipo]([tbFabrikat], [tbFabCuenta], [tbFabEstado], [TbFabTipo], [tbFabClaseOrden], [tbFabCtaNombre], [tbFabCecos], [tbFabMovFAC], [tbFabMovND], [tbFabMovNC], [tbFabClaseFAC], [tbFabClaseND], [tbFabClaseNC]) VALUES(@tbFabrikat, @tbFabCuenta, @tbFabEstado, @TbFabTipo, @tbFabClaseOrden, @tbFabCtaNombre, @tbFabCecos, @tbFabMovFAC, @tbFabMovND, @tbFabMovNC, @tbFabClaseFAC, @tbFabClaseND, @tbFabClaseNC)", GxErrorMask.GX_NOMASK,prmT001A17)
             ,new CursorDef("T001A18", "UPDATE [MarcaExpoTipo] SET [tbFabEstado]=@tbFabEstado, [TbFabTipo]=@TbFabTipo, [tbFabClaseOrden]=@tbFabClaseOrden, [tbFabCtaNombre]=@tbFabCtaNombre, [tbFabCecos]=@tbFabCecos, [tbFabMovFAC]=@tbFabMovFAC, [tbFabMovND]=@tbFabMovND, [tbFabMovNC]=@tbFabMovNC, [tbFabClaseFAC]=@tbFabClaseFAC, [tbFabClaseND]=@tbFabClaseND, [tbFabClaseNC]=@tbFabClaseNC  WHERE [tbFabrikat] = @tbFabrikat AND [tbFabCuenta] = @tbFabCuenta", GxErrorMask.GX_NOMASK,prmT001A18)
             ,new CursorDef("T001A19", "DELETE FROM [MarcaExpoTipo]  WHERE [tbFabrikat] = @tbFabrikat AND [tbFabCuenta] = @tbFabCuenta", GxErrorMask.GX_NOMASK,prmT001A2)
             ,new CursorDef("T001A20", "SELECT [tbFabrikat], [tbFabCuenta] FROM [MarcaExpoTipo] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat ORDER BY [tbFabrikat], [tbFabCuenta] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001A4,11, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current result row into buf. Each slot is a one-element typed array, so the
    /// caller reads every value from index 0 of its slot. rslt columns count from 1 while buf slots
    /// count from 0. Each nullable column takes two slots, its value and then its wasNull flag, so
    /// slot numbers run ahead of column numbers. The write cursors never reach this method. A
    /// cursor number with no case leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // A full MarcaExpoTipo row from the locked read, the plain read and the load, in 24
             // slots. Brand and account come without null flags, then the eleven other columns
             // each take a value and a flag. For example, column 3, tbFabEstado, lands in slot 2
             // and its flag in slot 3. Column 13, tbFabClaseNC, lands in slot 22 and its flag in
             // slot 23.
             case 0 :
             case 1 :
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 3);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 3);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 6);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 6);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 6);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
             // A MarcaExpo row from the locked read, the plain read and the load, in nine slots.
             // The code has no flag; name, order, short name and state each take a value and a
             // flag.
             case 2 :
             case 3 :
             case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
             // The existence check, next, previous and the full brand scan each return only the
             // brand code, at width 6, in slot 0.
             case 5 :
             case 6 :
             case 7 :
             case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  return;
             // The Cuentas lookup T001A13 returns CuentaCodigo and CuentaCecos, read at widths 30
             // and 10, with no null flags.
             case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  return;
             // The row key check and the scan of a brand's rows both return brand and account, in
             // slots 0 and 1.
             case 14 :
             case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  return;
       }
    }

    /// <summary>
    /// The store name these cursors run under. The Lanrabex helper returns LANRABEX for its own
    /// statements.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
