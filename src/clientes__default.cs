/*
 * Maps the clientes page's thirteen numbered cursors to SQL statements against the Clientes,
 * ExportacionesDTE, DTESii and countrys tables. getCursors first builds the shared statement
 * definitions and then returns one cursor object per definition. getResults takes a cursor number
 * and the current row, and copies that row's columns into the caller's typed buffers. The position
 * of a definition in def, the position of its cursor in the returned array and the case in
 * getResults are linked only by that number, so all three must stay aligned when a statement is
 * added or moved.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the clientes page. Cursor numbers and buffers are the ones the
   /// page passes: 0-2 read a customer (0 to lock it before a change, 2 to load it), 3 its key, 4
   /// and 5 the next and previous code, 6-8 insert, update and delete, 9 and 10 an export DTE or a
   /// DTE that names the customer, which keeps it from being deleted, 11 scans the codes and 12
   /// reads the countries (countrys, the 'Paises' of the messages) for the country list.
   /// </summary>
   public class clientes__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds def when needed, then wraps each definition in a new cursor object on every call,
      /// so callers get their own cursors over shared definitions. Entries 6-8 are UpdateCursors
      /// because they run INSERT, UPDATE and DELETE and return no rows; every other entry is a
      /// ForEachCursor that iterates a result.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
       };
    }

    /// <summary>
    /// Static, so it is built once and shared by every instance of this helper; entry i holds the
    /// statement for cursor number i.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call fills def; later calls reuse the same array for the life of the
       // process.
       if ( def == null )
       {
          // Every key lookup binds only the code, a nullable VarChar of 13, which is the same
          // length getResults uses when reading the code column.
          Object[] prmT00172;
          prmT00172 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT00173;
          prmT00173 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT00174;
          prmT00174 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT00175;
          prmT00175 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT00176;
          prmT00176 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT00177;
          prmT00177 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT00178;
          // The 18 insert parameters follow the order of the INSERT column list. Their lengths
          // match those getResults reads for the same columns, for example 100 for the name and 16
          // for ClienteMovCMP.
          prmT00178 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true} ,
          new ParDef("@ClienteNombre",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ClienteDireccion",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ClientePais",GXType.VarChar,3,0){Nullable=true} ,
          new ParDef("@ClienteEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ClienteMovFac",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteMovND",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteMovNC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteClaseFAC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteClaseND",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteClaseNC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteMovCMP",GXType.VarChar,16,0){Nullable=true} ,
          new ParDef("@ClienteClaseCMP",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteRut",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ClienteGiro",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ClienteCmna",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@ClienteCiudad",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@ClienteTelefono",GXType.VarChar,20,0){Nullable=true}
          };
          Object[] prmT00179;
          // The list follows the order of placeholders in the UPDATE, so the key comes last: it
          // appears only in the WHERE clause, after the 17 SET assignments.
          prmT00179 = new Object[] {
          new ParDef("@ClienteNombre",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ClienteDireccion",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ClientePais",GXType.VarChar,3,0){Nullable=true} ,
          new ParDef("@ClienteEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ClienteMovFac",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteMovND",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteMovNC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteClaseFAC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteClaseND",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteClaseNC",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteMovCMP",GXType.VarChar,16,0){Nullable=true} ,
          new ParDef("@ClienteClaseCMP",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ClienteRut",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ClienteGiro",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ClienteCmna",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@ClienteCiudad",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@ClienteTelefono",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT001710;
          prmT001710 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT001711;
          prmT001711 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT001712;
          prmT001712 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.VarChar,13,0){Nullable=true}
          };
          Object[] prmT001713;
          // Cursors 11 and 12 read whole tables and bind no parameters.
          prmT001713 = new Object[] {
          };
          Object[] prmT001714;
          prmT001714 = new Object[] {
          };
          // Cursor 0 reads with UPDLOCK, so the row stays locked until the surrounding transaction
          // ends and a concurrent change to the same customer waits between read and write. The
          // other reads use NOLOCK, which neither takes nor waits for shared locks, so they can
          // see rows that another transaction has not committed. The TOP 1 queries (cursors 4, 5,
          // 9 and 10) are the only definitions whose last argument is true.
          def= new CursorDef[] {
              new CursorDef("T00172", "SELECT [ClienteAcreedor], [ClienteNombre], [ClienteDireccion], [ClientePais], [ClienteEstado], [ClienteMovFac], [ClienteMovND], [ClienteMovNC], [ClienteClaseFAC], [ClienteClaseND], [ClienteClaseNC], [ClienteMovCMP], [ClienteClaseCMP], [ClienteRut], [ClienteGiro], [ClienteCmna], [ClienteCiudad], [ClienteTelefono] FROM [Clientes] WITH (UPDLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT00172,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00173", "SELECT [ClienteAcreedor], [ClienteNombre], [ClienteDireccion], [ClientePais], [ClienteEstado], [ClienteMovFac], [ClienteMovND], [ClienteMovNC], [ClienteClaseFAC], [ClienteClaseND], [ClienteClaseNC], [ClienteMovCMP], [ClienteClaseCMP], [ClienteRut], [ClienteGiro], [ClienteCmna], [ClienteCiudad], [ClienteTelefono] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT00173,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00174", "SELECT TM1.[ClienteAcreedor], TM1.[ClienteNombre], TM1.[ClienteDireccion], TM1.[ClientePais], TM1.[ClienteEstado], TM1.[ClienteMovFac], TM1.[ClienteMovND], TM1.[ClienteMovNC], TM1.[ClienteClaseFAC], TM1.[ClienteClaseND], TM1.[ClienteClaseNC], TM1.[ClienteMovCMP], TM1.[ClienteClaseCMP], TM1.[ClienteRut], TM1.[ClienteGiro], TM1.[ClienteCmna], TM1.[ClienteCiudad], TM1.[ClienteTelefono] FROM [Clientes] TM1 WITH (NOLOCK) WHERE TM1.[ClienteAcreedor] = @ClienteAcreedor ORDER BY TM1.[ClienteAcreedor] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00174,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00175", "SELECT [ClienteAcreedor] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT00175,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00176", "SELECT TOP 1 [ClienteAcreedor] FROM [Clientes] WITH (NOLOCK) WHERE ( [ClienteAcreedor] > @ClienteAcreedor) ORDER BY [ClienteAcreedor] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00176,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00177", "SELECT TOP 1 [ClienteAcreedor] FROM [Clientes] WITH (NOLOCK) WHERE ( [ClienteAcreedor] < @ClienteAcreedor) ORDER BY [ClienteAcreedor] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT00177,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00178", "INSERT INTO [Clientes]([ClienteAcreedor], [ClienteNombre], [ClienteDireccion], [ClientePais], [ClienteEstado], [ClienteMovFac], [ClienteMovND], [ClienteMovNC], [ClienteClaseFAC], [ClienteClaseND], [ClienteClaseNC], [ClienteMovCMP], [ClienteClaseCMP], [ClienteRut], [ClienteGiro], [ClienteCmna], [ClienteCiudad], [ClienteTelefono]) VALUES(@ClienteAcreedor, @ClienteNombre, @ClienteDireccion, @ClientePais, @ClienteEstado, @ClienteMovFac, @ClienteMovND, @ClienteMovNC, @ClienteClaseFAC, @ClienteClaseND, @ClienteClaseNC, @ClienteMovCMP, @ClienteClaseCMP, @ClienteRut, @ClienteGiro, @ClienteCmna, @ClienteCiudad, @ClienteTelefono)", GxErrorMask.GX_NOMASK,prmT00178)
             ,new CursorDef("T00179", "UPDATE [Clientes] SET [ClienteNombre]=@ClienteNombre, [ClienteDireccion]=@ClienteDireccion, [ClientePais]=@ClientePais, [ClienteEstado]=@ClienteEstado, [ClienteMovFac]=@ClienteMovFac, [ClienteMovND]=@ClienteMovND, [ClienteMovNC]=@ClienteMovNC, [ClienteClaseFAC]=@ClienteClaseFAC, [ClienteClaseND]=@ClienteClaseND, [ClienteClaseNC]=@ClienteClaseNC, [ClienteMovCMP]=@ClienteMovCMP, [ClienteClaseCMP]=@ClienteClaseCMP, [ClienteRut]=@ClienteRut, [ClienteGiro]=@ClienteGiro, [ClienteCmna]=@ClienteCmna, [ClienteCiudad]=@ClienteCiudad, [ClienteTelefono]=@ClienteTelefono  WHERE [ClienteAcreedor] = @ClienteAcreedor", GxErrorMask.GX_NOMASK,prmT00179)
             ,new CursorDef("T001710", "DELETE FROM [Clientes]  WHERE [ClienteAcreedor] = @ClienteAcreedor", GxErrorMask.GX_NOMASK,prmT001710)
             ,new CursorDef("T001711", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionesDTE] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001711,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001712", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001712,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001713", "SELECT [ClienteAcreedor] FROM [Clientes] WITH (NOLOCK) ORDER BY [ClienteAcreedor] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001713,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001714", "SELECT [tbCountry], [tbCountryName], [tbCountryEstado] FROM [countrys] WITH (NOLOCK) ORDER BY [tbCountryName] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001714,0, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the numbered cursor into buf, where each slot is a single-element
    /// typed array supplied by the caller. Each cast must match the array type the caller placed in
    /// that slot, or an InvalidCastException follows. Cursors 6-8 return no rows and have no case
    /// here; any number without a case returns without writing anything.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursors 0-2 select the same 18 columns in the same order, so one mapping serves all
             // three. Column 1, the key, has no null flag; every later column k puts its value in
             // buf[2k-3] and its null flag in buf[2k-2]. For example, ClienteTelefono is column
             // 18, so it lands in buf[33] with its flag in buf[34], and the caller's array needs
             // 35 slots.
             case 0 :
             case 1 :
             case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 12);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 12);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 12);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 12);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 100);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 40);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getString(17, 40);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  return;
             // These cursors select only the code, so a single buffer slot is enough.
             case 3 :
             // Cursors 4 and 5 return at most one code. For stored codes 'A', 'B' and 'C' with
             // current code 'B', cursor 4 yields 'C' and cursor 5 yields 'A'; from 'C', cursor 4
             // yields no row. The comparison is on text, so '10' sorts before '9'.
             case 4 :
             case 5 :
             case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  return;
             // The export's type goes into buf[0] as a short and its folio into buf[1] as a long;
             // neither has a null flag.
             case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
             // The 3-character country code goes into buf[0], and the type and folio into buf[1]
             // and buf[2], all without null flags.
             case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // The code has no null flag, while the name and the state do: the flags in buf[2] and
             // buf[4] tell the caller whether either was null. Rows arrive already sorted by name
             // from the SQL.
             case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
       }
    }

    /// <summary>
    /// Names the data store that these cursors run against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
