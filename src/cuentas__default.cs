/*
 * Holds the SQL for the Cuentas page's DEFAULT data store: the query text and parameter lists for
 * sixteen cursors, and the code that copies each result row into the page's buffers. getCursors
 * builds the definitions on first use and wraps each one, as a ForEachCursor for reads or as an
 * UpdateCursor for the insert, update and delete. A cursor's position in that array is its cursor
 * number. The page then calls getResults for each fetched row with that number, and the columns
 * are copied into the buffer slots the page supplied. The definitions live in a static field, so
 * every instance shares them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the cuentas page. Cursor numbers and buffers are the ones the
   /// page passes: 0 and 1 read an account (0 to lock it before a change), 3 loads it, 5 its key, 6
   /// and 7 the next and previous key, 8-10 insert, update and delete, 11 and 12 an export DTE or a
   /// DTE that names the account, which keeps it from being deleted, 13 scans the keys; 2, 4 and 15
   /// look the brand (tbFabrikat) up in TbFab and 14 reads the brands for the brand list.
   /// </summary>
   public class cuentas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // cursorDefinitions runs first so that def is filled. Entries 8, 9 and 10 become
         // UpdateCursor because they change rows and return none; the other thirteen are read
         // cursors.
         cursorDefinitions();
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
         ,new ForEachCursor(def[15])
       };
    }

    /// <summary>
    /// Built once, on the first call to getCursors, and then shared by every instance because it is
    /// static.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes later calls reuse the definitions instead of rebuilding them.
       if ( def == null )
       {
          // Each parameter list names the @ placeholders of one statement, in the order its values
          // are passed. The code is char(30) and the cost centre is char(10), and every parameter
          // is nullable.
          Object[] prmT001G2;
          prmT001G2 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          Object[] prmT001G3;
          prmT001G3 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // The brand code is char(6), the same width that getResults uses when it reads a brand.
          Object[] prmT001G4;
          prmT001G4 = new Object[] {
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true}
          };
          Object[] prmT001G5;
          prmT001G5 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          Object[] prmT001G6;
          prmT001G6 = new Object[] {
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true}
          };
          Object[] prmT001G7;
          prmT001G7 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // For the next-key query the key is compared as a pair. From code "4101" and cost centre
          // "CC01", the next row is the first with a code after "4101", or with code "4101" and a
          // cost centre after "CC01", in ascending order.
          Object[] prmT001G8;
          prmT001G8 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // The previous-key query mirrors this with "<" and a descending order, so TOP 1 returns
          // the nearest smaller key.
          Object[] prmT001G9;
          prmT001G9 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // The insert list follows the column order of the INSERT: the two key columns, the type
          // as char(1), the name up to 80 characters, and the movement and class columns up to 12
          // each. The CMP movement allows up to 16, the state is a small integer and the brand
          // comes last.
          Object[] prmT001G10;
          prmT001G10 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@CuentaTipo",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@CuentaNombre",GXType.VarChar,80,0){Nullable=true} ,
          new ParDef("@CuentaMovFAC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaMovND",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaMovNC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaClaseFAC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaClaseND",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaClaseNC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CuentaMovCMP",GXType.VarChar,16,0){Nullable=true} ,
          new ParDef("@CuentaClaseCMP",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true}
          };
          // For the update the SET values come first and the key comes last, matching the
          // placeholder order of the UPDATE text.
          Object[] prmT001G11;
          prmT001G11 = new Object[] {
          new ParDef("@CuentaTipo",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@CuentaNombre",GXType.VarChar,80,0){Nullable=true} ,
          new ParDef("@CuentaMovFAC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaMovND",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaMovNC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaClaseFAC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaClaseND",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaClaseNC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@CuentaEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CuentaMovCMP",GXType.VarChar,16,0){Nullable=true} ,
          new ParDef("@CuentaClaseCMP",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true} ,
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          Object[] prmT001G12;
          prmT001G12 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          Object[] prmT001G13;
          prmT001G13 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          Object[] prmT001G14;
          prmT001G14 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // The full key scan and the brand list take no parameters, so their lists are empty.
          Object[] prmT001G15;
          prmT001G15 = new Object[] {
          };
          Object[] prmT001G16;
          prmT001G16 = new Object[] {
          };
          Object[] prmT001G17;
          prmT001G17 = new Object[] {
          new ParDef("@tbFabrikat",GXType.Char,6,0){Nullable=true}
          };
          // A cursor's position in this array is its cursor number. The first read takes an
          // UPDLOCK, so the row stays locked against other writers until the transaction ends. The
          // other reads use NOLOCK and can see uncommitted rows. The DTE checks use TOP 1, so they
          // return at most one row, and the brand list uses DISTINCT and sorts by short name.
          def= new CursorDef[] {
              new CursorDef("T001G2", "SELECT [CuentaCodigo], [CuentaCecos], [CuentaTipo], [CuentaNombre], [CuentaMovFAC], [CuentaMovND], [CuentaMovNC], [CuentaClaseFAC], [CuentaClaseND], [CuentaClaseNC], [CuentaEstado], [CuentaMovCMP], [CuentaClaseCMP], [tbFabrikat] FROM [Cuentas] WITH (UPDLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001G3", "SELECT [CuentaCodigo], [CuentaCecos], [CuentaTipo], [CuentaNombre], [CuentaMovFAC], [CuentaMovND], [CuentaMovNC], [CuentaClaseFAC], [CuentaClaseND], [CuentaClaseNC], [CuentaEstado], [CuentaMovCMP], [CuentaClaseCMP], [tbFabrikat] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001G4", "SELECT [tbFabrikat] FROM [TbFab] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001G5", "SELECT TM1.[CuentaCodigo], TM1.[CuentaCecos], TM1.[CuentaTipo], TM1.[CuentaNombre], TM1.[CuentaMovFAC], TM1.[CuentaMovND], TM1.[CuentaMovNC], TM1.[CuentaClaseFAC], TM1.[CuentaClaseND], TM1.[CuentaClaseNC], TM1.[CuentaEstado], TM1.[CuentaMovCMP], TM1.[CuentaClaseCMP], TM1.[tbFabrikat] FROM [Cuentas] TM1 WITH (NOLOCK) WHERE TM1.[CuentaCodigo] = @CuentaCodigo and TM1.[CuentaCecos] = @CuentaCecos ORDER BY TM1.[CuentaCodigo], TM1.[CuentaCecos] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001G6", "SELECT [tbFabrikat] FROM [TbFab] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001G7", "SELECT [CuentaCodigo], [CuentaCecos] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001G8", "SELECT TOP 1 [CuentaCodigo], [CuentaCecos] FROM [Cuentas] WITH (NOLOCK) WHERE ( [CuentaCodigo] > @CuentaCodigo or [CuentaCodigo] = @CuentaCodigo and [CuentaCecos] > @CuentaCecos) ORDER BY [CuentaCodigo], [CuentaCecos] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001G9", "SELECT TOP 1 [CuentaCodigo], [CuentaCecos] FROM [Cuentas] WITH (NOLOCK) WHERE ( [CuentaCodigo] < @CuentaCodigo or [CuentaCodigo] = @CuentaCodigo and [CuentaCecos] < @CuentaCecos) ORDER BY [CuentaCodigo] DESC, [CuentaCecos] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001G10", "INSERT INTO [Cuentas]([CuentaCodigo], [CuentaCecos], [CuentaTipo], [CuentaNombre], [CuentaMovFAC], [CuentaMovND], [CuentaMovNC], [CuentaClaseFAC], [CuentaClaseND], [CuentaClaseNC], [CuentaEstado], [CuentaMovCMP], [CuentaClaseCMP], [tbFabrikat]) VALUES(@CuentaCodigo, @CuentaCecos, @CuentaTipo, @CuentaNombre, @CuentaMovFAC, @CuentaMovND, @CuentaMovNC, @CuentaClaseFAC, @CuentaClaseND, @CuentaClaseNC, @CuentaEstado, @CuentaMovCMP, @CuentaClaseCMP, @tbFabrikat)", GxErrorMask.GX_NOMASK,prmT001G10)
             ,new CursorDef("T001G11", "UPDATE [Cuentas] SET [CuentaTipo]=@CuentaTipo, [CuentaNombre]=@CuentaNombre, [CuentaMovFAC]=@CuentaMovFAC, [CuentaMovND]=@CuentaMovND, [CuentaMovNC]=@CuentaMovNC, [CuentaClaseFAC]=@CuentaClaseFAC, [CuentaClaseND]=@CuentaClaseND, [CuentaClaseNC]=@CuentaClaseNC, [CuentaEstado]=@CuentaEstado, [CuentaMovCMP]=@CuentaMovCMP, [CuentaClaseCMP]=@CuentaClaseCMP, [tbFabrikat]=@tbFabrikat  WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos", GxErrorMask.GX_NOMASK,prmT001G11)
             ,new CursorDef("T001G12", "DELETE FROM [Cuentas]  WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos", GxErrorMask.GX_NOMASK,prmT001G12)
             ,new CursorDef("T001G13", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionesDTE] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G13,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001G14", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G14,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001G15", "SELECT [CuentaCodigo], [CuentaCecos] FROM [Cuentas] WITH (NOLOCK) ORDER BY [CuentaCodigo], [CuentaCecos] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G15,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001G16", "SELECT DISTINCT [tbFabrikat], [tbFabrikatNameShort] FROM [TbFab] WITH (NOLOCK) ORDER BY [tbFabrikatNameShort] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G16,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001G17", "SELECT [tbFabrikat] FROM [TbFab] WITH (NOLOCK) WHERE [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001G17,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers for the given cursor. Columns are numbered from 1,
    /// and getString takes the column width.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 8, 9 and 10 have no case, since they return no rows.
       switch ( cursor )
       {
             // For the full account reads, slots 0 and 1 take the key. From slot 2 on, each column
             // takes two slots, its value and then its null flag, so column 14, the brand, lands
             // in slots 24 and 25.
             case 0 :
             case 1 :
             case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 80);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 12);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 12);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 16);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 12);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 6);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  return;
             // The three brand checks return only the code.
             case 2 :
             case 4 :
             case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  return;
             // The key lookup, the next and previous key and the key scan return just the code and
             // the cost centre.
             case 5 :
             case 6 :
             case 7 :
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  return;
             // The export DTE check returns its type as a short and its folio as a long.
             case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
             // The DTE check returns a three-character country, the type as a short and the folio
             // as a long.
             case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // A brand list row gives the code and the short name of up to 20 characters; the
             // name's null flag goes in slot 2.
             case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
       }
    }

    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
