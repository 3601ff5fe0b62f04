/*
 * Maps the erpcorreos page's reads and writes of mail profiles onto eleven T-SQL cursors keyed by
 * country and profile code. getCursors builds the definitions once through cursorDefinitions and
 * returns them in index order: read cursors as ForEachCursor, and the insert, update and delete as
 * UpdateCursor. getResults then fills the caller's buffer for a row by the same index. Several
 * statements share one parameter array, so changing a shared array's shape changes every statement
 * that uses it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the erpcorreos page, over tbscorreos (the sender profiles the
   /// batch mail reads). Cursor numbers and buffers are the ones the page passes: 0 and 1 read a
   /// profile (0 to lock it before a change), 2 checks that the country exists (countrys, the
   /// 'Paises' of the message), 3 loads a profile, 4 its key, 5 and 6 the next and previous code of
   /// the country, 7-9 insert, update and delete, 10 scans the keys.
   /// </summary>
   public class erpcorreos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index n of this array, def[n] and case n of getResults all refer to the same statement.
      /// Entries 7, 8 and 9 are the write statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def stays null until this runs, so it must come before the array below.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so it is built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Country and code in WHERE order. Cursors 0, 1, 3 and 4 and the DELETE at 9 all reuse
          // this array, so editing it changes all five.
          Object[] prmT00082;
          prmT00082 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CorreosCodigo",GXType.Int16,4,0)
          };
          // Country only, for the countrys existence check.
          Object[] prmT00084;
          prmT00084 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Code first, matching the next and previous statements, where @CorreosCodigo appears
          // before @tbCountry. Cursors 5 and 6 both use this array.
          Object[] prmT00087;
          prmT00087 = new Object[] {
          new ParDef("@CorreosCodigo",GXType.Int16,4,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // INSERT values in column order, with every non-key column Nullable. CorreosBody and
          // CorreosPie are long text declared with a length of 2097152.
          Object[] prmT00089;
          prmT00089 = new Object[] {
          new ParDef("@CorreosCodigo",GXType.Int16,4,0) ,
          new ParDef("@CorreosDescripcion",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@CorreosServidor",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosPort",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@CorreosUser",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosPassword",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosAutentificacion",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CorreosSecurity",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CorreosDeName",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosDeMail",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CorreosPath",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@CorreosAsunto",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@CorreosBody",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@CorreosPie",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // The fourteen SET values come first, then country and code for the WHERE; the key
          // columns are not updated.
          Object[] prmT000810;
          prmT000810 = new Object[] {
          new ParDef("@CorreosDescripcion",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@CorreosServidor",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosPort",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@CorreosUser",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosPassword",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosAutentificacion",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CorreosSecurity",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CorreosDeName",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosDeMail",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@CorreosEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@CorreosPath",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@CorreosAsunto",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@CorreosBody",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@CorreosPie",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CorreosCodigo",GXType.Int16,4,0)
          };
          // Empty because cursor 10 has no WHERE clause.
          Object[] prmT000812;
          prmT000812 = new Object[] {
          };
          // Cursor 0 reads under UPDLOCK, which keeps the profile locked until the transaction
          // ends so another session cannot change it before the UPDATE or DELETE. The other reads
          // use NOLOCK and may see uncommitted rows. Cursors 5 and 6 step through the codes of one
          // country: with codes 1, 4 and 9, from 4 the ascending TOP 1 gives 9 and the descending
          // one gives 1, and from 9 the ascending one finds nothing. Cursor 10 lists the keys of
          // every country, ordered by country and then code.
          def= new CursorDef[] {
              new CursorDef("T00082", "SELECT [CorreosCodigo], [CorreosDescripcion], [CorreosServidor], [CorreosPort], [CorreosUser], [CorreosPassword], [CorreosAutentificacion], [CorreosSecurity], [CorreosDeName], [CorreosDeMail], [CorreosEstado], [CorreosPath], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry] FROM [tbscorreos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00082,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00083", "SELECT [CorreosCodigo], [CorreosDescripcion], [CorreosServidor], [CorreosPort], [CorreosUser], [CorreosPassword], [CorreosAutentificacion], [CorreosSecurity], [CorreosDeName], [CorreosDeMail], [CorreosEstado], [CorreosPath], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry] FROM [tbscorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00082,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00084", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT00084,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00085", "SELECT TM1.[CorreosCodigo], TM1.[CorreosDescripcion], TM1.[CorreosServidor], TM1.[CorreosPort], TM1.[CorreosUser], TM1.[CorreosPassword], TM1.[CorreosAutentificacion], TM1.[CorreosSecurity], TM1.[CorreosDeName], TM1.[CorreosDeMail], TM1.[CorreosEstado], TM1.[CorreosPath], TM1.[CorreosAsunto], TM1.[CorreosBody], TM1.[CorreosPie], TM1.[tbCountry] FROM [tbscorreos] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CorreosCodigo] = @CorreosCodigo ORDER BY TM1.[tbCountry], TM1.[CorreosCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00082,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00086", "SELECT [tbCountry], [CorreosCodigo] FROM [tbscorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00082,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00087", "SELECT TOP 1 [tbCountry], [CorreosCodigo] FROM [tbscorreos] WITH (NOLOCK) WHERE ( [CorreosCodigo] > @CorreosCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00087,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00088", "SELECT TOP 1 [tbCountry], [CorreosCodigo] FROM [tbscorreos] WITH (NOLOCK) WHERE ( [CorreosCodigo] < @CorreosCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [CorreosCodigo] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT00087,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00089", "INSERT INTO [tbscorreos]([CorreosCodigo], [CorreosDescripcion], [CorreosServidor], [CorreosPort], [CorreosUser], [CorreosPassword], [CorreosAutentificacion], [CorreosSecurity], [CorreosDeName], [CorreosDeMail], [CorreosEstado], [CorreosPath], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry]) VALUES(@CorreosCodigo, @CorreosDescripcion, @CorreosServidor, @CorreosPort, @CorreosUser, @CorreosPassword, @CorreosAutentificacion, @CorreosSecurity, @CorreosDeName, @CorreosDeMail, @CorreosEstado, @CorreosPath, @CorreosAsunto, @CorreosBody, @CorreosPie, @tbCountry)", GxErrorMask.GX_NOMASK,prmT00089)
             ,new CursorDef("T000810", "UPDATE [tbscorreos] SET [CorreosDescripcion]=@CorreosDescripcion, [CorreosServidor]=@CorreosServidor, [CorreosPort]=@CorreosPort, [CorreosUser]=@CorreosUser, [CorreosPassword]=@CorreosPassword, [CorreosAutentificacion]=@CorreosAutentificacion, [CorreosSecurity]=@CorreosSecurity, [CorreosDeName]=@CorreosDeName, [CorreosDeMail]=@CorreosDeMail, [CorreosEstado]=@CorreosEstado, [CorreosPath]=@CorreosPath, [CorreosAsunto]=@CorreosAsunto, [CorreosBody]=@CorreosBody, [CorreosPie]=@CorreosPie  WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo", GxErrorMask.GX_NOMASK,prmT000810)
             ,new CursorDef("T000811", "DELETE FROM [tbscorreos]  WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo", GxErrorMask.GX_NOMASK,prmT00082)
             ,new CursorDef("T000812", "SELECT [tbCountry], [CorreosCodigo] FROM [tbscorreos] WITH (NOLOCK) ORDER BY [tbCountry], [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000812,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Fills buf for the current row by cursor number. Update cursors 7-9 return no rows and have
    /// no case, and any unlisted number leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Whole profile, sixteen columns into 30 slots. The code goes in buf[0], then the
             // fourteen nullable columns each as a value followed by its wasNull flag (buf[1] to
             // buf[28]), and the country last in buf[29]. CorreosPort is read as int, and the body
             // and footer through getLongVarchar.
             case 0 :
             case 1 :
             case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((short[]) buf[19])[0] = rslt.getShort(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getLongVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getLongVarchar(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 3);
                  return;
             // Only the country code comes back; whether a row is found is the result of the
             // check.
             case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Key pair (country, code) for the key lookup, the next and previous steps and the
             // full scan.
             case 4 :
             case 5 :
             case 6 :
             case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
       }
    }

    /// <summary>
    /// Name of the data store these cursor definitions belong to.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
