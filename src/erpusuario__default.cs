/*
 * Maps the erpusuario page's cursor numbers to SQL Server statements over ERPUsuario, the countrys
 * table and three tables that refer to a user (NorreRex, ERPUsuarioAccesoObjetos, DTESii).
 * getCursors makes sure the shared static definitions exist and wraps each in a new ForEachCursor
 * or, at positions 8-10, an UpdateCursor. getResults then copies the current row of the same
 * cursor number into slot 0 of the caller's typed arrays. Users are keyed by country plus user
 * code, and next and previous browse across countries, not within one.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the erpusuario page. Cursor numbers and buffers are the ones
   /// the page passes: 0 and 1 read a user (0 to lock it before a change), 3 loads it, 5 its key, 6
   /// and 7 the next and previous key, 8-10 insert, update and delete, 11-13 a dispatch group, a
   /// user access or a DTE that names the user, which keeps it from being deleted, 14 scans the
   /// keys; 2, 4 and 15 look the country up.
   /// </summary>
   public class erpusuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a fresh array on each call over the same static definitions; the position in it is
      /// the number the page later passes to getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def on the first call; before that def is null.
         cursorDefinitions();
         // Statement names don't follow positions by a fixed offset: cursor 3 is T000C6 and cursor
         // 8 is T000C12, so find a cursor by counting entries in def, not by its name.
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
    /// Static, so every helper instance reuses the one table built by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds the parameter lists and the statement table once, behind the null check.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Country and user code, shared by every statement keyed on a user, including the checks
          // on NorreRex, ERPUsuarioAccesoObjetos and DTESii. The user code is marked nullable
          // although it is part of the key; under SQL's default NULL handling a NULL there matches
          // no row, since = never holds for NULL.
          Object[] prmT000C2;
          prmT000C2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@UsrCod",GXType.Char,30,0){Nullable=true}
          };
          // Country alone, for the three identical countrys lookups at 2, 4 and 15.
          Object[] prmT000C4;
          prmT000C4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Insert values in T000C12 column order: user code, then eleven user fields, the
          // country, and UsrUserCoreCodigo (10 chars) last.
          Object[] prmT000C12;
          prmT000C12 = new Object[] {
          new ParDef("@UsrCod",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@UsrName",GXType.VarChar,80,0){Nullable=true} ,
          new ParDef("@UsrEMail",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@UsrEst",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@UsrXPss",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@UsrxClave",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@UsrPerfil",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@UsrFono",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@UsrGDAbiertas",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@UsrFechaUltAcceso",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@UsrFechaActAcceso",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@UsrTipoNC",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@UsrUserCoreCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Update values: twelve SET columns ending with UsrUserCoreCodigo, then country and user
          // code for the WHERE; neither key column is ever updated.
          Object[] prmT000C13;
          prmT000C13 = new Object[] {
          new ParDef("@UsrName",GXType.VarChar,80,0){Nullable=true} ,
          new ParDef("@UsrEMail",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@UsrEst",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@UsrXPss",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@UsrxClave",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@UsrPerfil",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@UsrFono",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@UsrGDAbiertas",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@UsrFechaUltAcceso",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@UsrFechaActAcceso",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@UsrTipoNC",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@UsrUserCoreCodigo",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@UsrCod",GXType.Char,30,0){Nullable=true}
          };
          // No parameters: cursor 14 lists every user of every country in key order.
          Object[] prmT000C18;
          prmT000C18 = new Object[] {
          };
          // Array position is the cursor number. UPDLOCK on cursor 0 holds an update lock on the
          // user row until the transaction ends, while the other reads use NOLOCK and can see
          // uncommitted rows; the TOP 1 lookups at 11-13 stop at the first row that refers to the
          // user.
          def= new CursorDef[] {
              new CursorDef("T000C2", "SELECT [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [UsrGDAbiertas], [UsrFechaUltAcceso], [UsrFechaActAcceso], [UsrTipoNC], [tbCountry], [UsrUserCoreCodigo] FROM [ERPUsuario] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000C3", "SELECT [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [UsrGDAbiertas], [UsrFechaUltAcceso], [UsrFechaActAcceso], [UsrTipoNC], [tbCountry], [UsrUserCoreCodigo] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000C4", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000C6", "SELECT TM1.[UsrCod], TM1.[UsrName], TM1.[UsrEMail], TM1.[UsrEst], TM1.[UsrXPss], TM1.[UsrxClave], TM1.[UsrPerfil], TM1.[UsrFono], TM1.[UsrGDAbiertas], TM1.[UsrFechaUltAcceso], TM1.[UsrFechaActAcceso], TM1.[UsrTipoNC], TM1.[tbCountry], TM1.[UsrUserCoreCodigo] FROM [ERPUsuario] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[UsrCod] = @UsrCod ORDER BY TM1.[tbCountry], TM1.[UsrCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000C7", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000C9", "SELECT [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000C10", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [UsrCod] > @UsrCod) ORDER BY [tbCountry], [UsrCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000C11", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [UsrCod] < @UsrCod) ORDER BY [tbCountry] DESC, [UsrCod] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000C12", "INSERT INTO [ERPUsuario]([UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [UsrGDAbiertas], [UsrFechaUltAcceso], [UsrFechaActAcceso], [UsrTipoNC], [tbCountry], [UsrUserCoreCodigo]) VALUES(@UsrCod, @UsrName, @UsrEMail, @UsrEst, @UsrXPss, @UsrxClave, @UsrPerfil, @UsrFono, @UsrGDAbiertas, @UsrFechaUltAcceso, @UsrFechaActAcceso, @UsrTipoNC, @tbCountry, @UsrUserCoreCodigo)", GxErrorMask.GX_NOMASK,prmT000C12)
             ,new CursorDef("T000C13", "UPDATE [ERPUsuario] SET [UsrName]=@UsrName, [UsrEMail]=@UsrEMail, [UsrEst]=@UsrEst, [UsrXPss]=@UsrXPss, [UsrxClave]=@UsrxClave, [UsrPerfil]=@UsrPerfil, [UsrFono]=@UsrFono, [UsrGDAbiertas]=@UsrGDAbiertas, [UsrFechaUltAcceso]=@UsrFechaUltAcceso, [UsrFechaActAcceso]=@UsrFechaActAcceso, [UsrTipoNC]=@UsrTipoNC, [UsrUserCoreCodigo]=@UsrUserCoreCodigo  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,prmT000C13)
             ,new CursorDef("T000C14", "DELETE FROM [ERPUsuario]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,prmT000C2)
             ,new CursorDef("T000C15", "SELECT TOP 1 [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRex] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000C16", "SELECT TOP 1 [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioAccesoObjetos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000C17", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SiiUsrCross] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000C18", "SELECT [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) ORDER BY [tbCountry], [UsrCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C18,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000C19", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000C4,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each array in buf, reading rslt columns from 1 in
    /// SELECT order; numbers without a case, such as the write cursors 8-10, leave buf as it was.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors sharing a case share a SELECT list, so a column change must be made to every
       // statement in that group.
       switch ( cursor )
       {
             // User rows from 0, 1 and 3 fill 26 slots: the key code, then each nullable column
             // followed by its bool flag, with varchar columns read through getVarchar and both
             // dates through getGXDate; the country in slot 23 has no flag.
             case 0 :
             case 1 :
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getVarchar(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((short[]) buf[11])[0] = rslt.getShort(7);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getVarchar(8);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((short[]) buf[15])[0] = rslt.getShort(9);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((short[]) buf[21])[0] = rslt.getShort(12);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((string[]) buf[23])[0] = rslt.getString(13, 3);
                ((string[]) buf[24])[0] = rslt.getString(14, 10);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                return;
             // Country lookups return only the code they searched for, so the row matters only by
             // arriving.
             case 2 :
             case 4 :
             case 15 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                return;
             // Key pairs from the find (5), next (6), previous (7) and full scan (14). Next
             // compares the pair (country, code) as a whole, since AND binds tighter than OR: with
             // rows ('AR','A'), ('AR','Z') and ('CL','B'), cursor 6 from ('AR','Z') yields
             // ('CL','B'), and cursor 7 from ('CL','B') yields ('AR','Z').
             case 5 :
             case 6 :
             case 7 :
             case 14 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             // NorreRex (11) and DTESii (13) rows both give a country, a short type and a long
             // number; the DTESii match is on SiiUsrCross rather than on UsrCod.
             case 11 :
             case 13 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // User access row: country, user code, and the access type code, read here through
             // getVarchar.
             case 12 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
       }
    }

    /// <summary>
    /// Name of the data store these statements are run against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
